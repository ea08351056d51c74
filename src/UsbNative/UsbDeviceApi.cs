/*
 * Declares stdcall entry points into RDingUSB.dll. OpenUSBDevice returns a handle that the other
 * calls take. That handle is used to read and write byte buffers and to query input and output
 * lengths, and CloseUSBDevice is passed it at the end. GetErrorMsg takes no handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UsbNative
{
	internal class UsbDeviceApi
	{
		/// <summary>
		/// Argument order is pid first, then vid.
		/// </summary>
		[DllImport("RDingUSB.dll", EntryPoint = "OpenUSBDevice", CallingConvention = CallingConvention.StdCall)]
		public static extern IntPtr OpenUSBDevice(int pid, int vid);

		[DllImport("RDingUSB.dll", EntryPoint = "CloseUSBDevice", CallingConvention = CallingConvention.StdCall)]
		public static extern IntPtr CloseUSBDevice(IntPtr handle);

		/// <summary>
		/// The bool return is marshaled as a 4-byte Win32 BOOL by default. The transferred count
		/// comes back through the ref argument.
		/// </summary>
		[DllImport("RDingUSB.dll", EntryPoint = "WriteUSB", CallingConvention = CallingConvention.StdCall)]
		public static extern bool WriteUSB(IntPtr handle, byte[] buffer, uint length, ref ulong written);

		[DllImport("RDingUSB.dll", EntryPoint = "ReadUSB", CallingConvention = CallingConvention.StdCall)]
		public static extern bool ReadUSB(IntPtr handle, byte[] buffer, uint length, ref ulong read);

		[DllImport("RDingUSB.dll", EntryPoint = "GetInputLength", CallingConvention = CallingConvention.StdCall)]
		public static extern ushort GetInputLength(IntPtr handle);

		[DllImport("RDingUSB.dll", EntryPoint = "GetOutputLength", CallingConvention = CallingConvention.StdCall)]
		public static extern ushort GetOutputLength(IntPtr handle);

		[DllImport("RDingUSB.dll", EntryPoint = "GetErrorMsg", CallingConvention = CallingConvention.StdCall)]
		public static extern uint GetErrorMsg(ref string[] messages, uint length);
	}
}
