/*
 * Declares, for platform invoke, the structures and the two native functions needed to start a
 * program with CreateProcess and then wait on its process handle while window messages keep being
 * serviced.
 */
using System;
using System.Runtime.InteropServices;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// The Windows API that starts a process and waits for it while messages are pumped; on other
	/// systems the calls throw DllNotFoundException.
	/// </summary>
	public class WinProcess
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct StartupInfo
		{
			/// <summary>
			/// cb must hold the marshalled size of this struct, as from Marshal.SizeOf, before
			/// CreateProcess reads it.
			/// </summary>
			public int cb;
			public string lpReserved;
			public string lpDesktop;
			public string lpTitle;
			public int dwX, dwY, dwXSize, dwYSize, dwXCountChars, dwYCountChars, dwFillAttribute, dwFlags;
			public short wShowWindow, cbReserved2;
			public IntPtr lpReserved2, hStdInput, hStdOutput, hStdError;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct ProcessInfo
		{
			public IntPtr hProcess;
			public IntPtr hThread;
			public uint dwProcessId;
			public uint dwThreadId;
		}

		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern bool CreateProcess(string lpApplicationName, string lpCommandLine, IntPtr lpProcessAttributes, IntPtr lpThreadAttributes,
			int bInheritHandles, int dwCreationFlags, IntPtr lpEnvironment, string lpCurrentDirectory, ref StartupInfo lpStartupInfo, ref ProcessInfo lpProcessInformation);

		/// <summary>
		/// Returns WAIT_OBJECT_0 plus the index of a signalled handle, or WAIT_OBJECT_0 plus nCount
		/// when input matching dwWakeMask is queued.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]
		public static extern uint MsgWaitForMultipleObjects(uint nCount, IntPtr[] pHandles, bool bWaitAll, uint dwMilliseconds, uint dwWakeMask);
	}
}
