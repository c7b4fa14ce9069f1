/*
 * Holds one immutable log entry with its area, type, text and target, plus the local time it was
 * created. LogUtil queues these entries and writes them to a log file from its background thread.
 */
using System;

namespace EjViewer.LogTools
{
	/// <summary>
	/// One entry for the error log, stamped with the time it was made.
	/// </summary>
	public class LogMessage
	{
		private DateTime time;
		private LogArea logArea;
		private LogType logType;
		private string message;
		private LogTarget logTarget;

		public DateTime Time
		{
			get { return time; }
		}

		public LogArea LogArea
		{
			get { return logArea; }
		}

		public LogType LogType
		{
			get { return logType; }
		}

		public string Message
		{
			get { return message; }
		}

		public LogTarget LogTarget
		{
			get { return logTarget; }
		}

		public LogMessage(LogArea logArea, LogType logType, string message, LogTarget logTarget)
		{
			// The time is set here, at construction, so the line that LogUtil's thread writes
			// later shows when the entry was made, not when it was written.
			this.time = DateTime.Now;
			this.logArea = logArea;
			this.logType = logType;
			this.message = message;
			this.logTarget = logTarget;
		}
	}
}
