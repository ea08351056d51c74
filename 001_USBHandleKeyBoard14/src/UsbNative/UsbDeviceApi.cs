using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UsbNative
{
	/// <summary>
	/// Bindings to the native USB library. The DLL loads on the first call, so a missing file shows
	/// up as DllNotFoundException at that call, not at startup.
	/// </summary>
	internal class UsbDeviceApi
	{
		/// <summary>
		/// The EntryPoint names and StdCall must match the native exports. Only the C# method names
		/// can change freely.
		/// </summary>
		[DllImport("RDingUSB.dll", EntryPoint = "OpenUSBDevice", CallingConvention = CallingConvention.StdCall)]
		public static extern IntPtr OpenUSBDevice(int p0, int p1);

		[DllImport("RDingUSB.dll", EntryPoint = "CloseUSBDevice", CallingConvention = CallingConvention.StdCall)]
		public static extern IntPtr CloseUSBDevice(IntPtr p0);

		[DllImport("RDingUSB.dll", EntryPoint = "WriteUSB", CallingConvention = CallingConvention.StdCall)]
		public static extern bool WriteUSB(IntPtr p0, byte[] p1, uint p2, ref ulong p3);

		[DllImport("RDingUSB.dll", EntryPoint = "ReadUSB", CallingConvention = CallingConvention.StdCall)]
		public static extern bool ReadUSB(IntPtr p0, byte[] p1, uint p2, ref ulong p3);

		[DllImport("RDingUSB.dll", EntryPoint = "GetInputLength", CallingConvention = CallingConvention.StdCall)]
		public static extern ushort GetInputLength(IntPtr p0);

		[DllImport("RDingUSB.dll", EntryPoint = "GetOutputLength", CallingConvention = CallingConvention.StdCall)]
		public static extern ushort GetOutputLength(IntPtr p0);

		[DllImport("RDingUSB.dll", EntryPoint = "GetErrorMsg", CallingConvention = CallingConvention.StdCall)]
		public static extern uint GetErrorMsg(ref string[] p0, uint p1);
	}
}
