/*
 * Enumerates log targets, message severities and the areas a log entry concerns.
 */
using System.Runtime.CompilerServices;

namespace EjViewer.LogTools
{
	public enum LogTarget
	{
		Default,
		COM
	}

	public enum LogType
	{
		Info,
		Warning,
		Error,
		Log
	}

	public enum LogArea
	{
		File,
		COM,
		Verify
	}
}
