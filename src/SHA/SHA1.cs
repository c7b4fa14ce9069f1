/*
 * Exposes native functions from EjTools.dll named for SHA-1 init, update and final, plus the
 * context struct passed to them by reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EjViewer.SHA
{
	/// <summary>
	/// This class provides a simple interface to generate SHA checksum.
	/// </summary>
	public static class SHA
	{
		[DllImport("EjTools.dll")]
		public static extern void sec_sha1_init(ref SHA1Context ctx);

		[DllImport("EjTools.dll")]
		public static extern void sec_sha1_update(ref SHA1Context ctx, byte[] input, Int32 length);

		[DllImport("EjTools.dll")]
		public static extern void sec_sha1_final(ref SHA1Context ctx, byte[] digest);
	}

	/// <summary>
	/// Sequential layout with Pack = 1 and fixed array sizes of 2, 5 and 64 elements makes the
	/// struct marshal as one contiguous block with no padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct SHA1Context
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public Int32[] total;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public Int32[] state;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
		public byte[] buffer;
	}
}
