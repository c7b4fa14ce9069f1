/*
 * Defines the numeric codes for exchanges with a device over a serial port: request steps, command
 * bytes, reply status bytes, verification kinds and expected reply lengths.
 */
using System.IO.Ports;
using EjViewer.LogTools;
using EjViewer.Data;
using EjViewer.SHA;

namespace EjViewer.COM
{
	internal enum ControlSequence
	{
		IdentifyDevice,
		GetUniqueNumber,
		VerifySHA,
		VerifyDaySHA
	}

	public enum VerifyType : byte
	{
		DatSHA = 1,
		IndexSHA = 2,
		CarrierSHA = 3,
		PrintSHA = 4
	}

	public enum ExpectedResponseLength
	{
		Init = 4,
		GetUniqueNumber = 12,
		SHAVerification = 1
	}

	/// <summary>
	/// Byte-backed, so a received status byte casts straight to a member.
	/// </summary>
	public enum ResponseCodes : byte
	{
		SHACorrect = 0x0,
		DeletedCMOS = 0x01,
		COMTimeOut = 0x02,
		ACK = 0x6,
		ParNOutOfRange = 0x6c,
		CannotExecute = 0x72,
		SHAVerifyError = 0x87
	}

	public enum Commands : byte
	{
		ESC = 0x1b,
		Identify = 0xfe,
		UniqueNumber = 0x71,
		VerifySHA = 0xf5,
		VerifyDaySHA = 0xf6
	}
}
