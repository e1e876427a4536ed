namespace App.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    
    /// <summary>
    /// Several GetProcAddress declarations share one export but return different delegate types.
    /// The caller must pass the export name whose signature matches the delegate.
    /// </summary>
    internal sealed class NativeMethods
    {
        
        internal const uint QueryAccessFlag = 1024u;

        internal const uint MemoryAccessFlag = 64u;
        
        internal const int NoFlags = 0;
        
        private static bool isChecked;
        
        [DllImport("kernel32.dll", EntryPoint = "SetLastError", ExactSpelling = true)]
        internal static extern void SetLastError(uint dwErrCode);

        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = true)]
        internal static extern int CloseHandle(IntPtr hObject);
        
        /// <summary>
        /// A non-zero returned handle must be released with CloseHandle.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "OpenProcess", ExactSpelling = true)]
        internal static extern IntPtr OpenProcess(uint dwDesiredAccess, int bInheritHandle, uint dwProcId);

        [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcessId", ExactSpelling = true)]
        internal static extern uint GetCurrentProcessId();

        /// <summary>
        /// SetLastError is set so Marshal.GetLastWin32Error can report why loading failed.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(string DllFullPath);
        
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern NativeMethods.QueryProcessInformationDelegate GetProcessInformation(IntPtr hModule, string lpProcName);
        
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern NativeMethods.QueryDebugPortDelegate GetProcessDebugPort(IntPtr hModule, string lpProcName);
        
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern NativeMethods.CheckRemoteDebuggerDelegate GetCheckRemoteDebuggerPresent(IntPtr hModule, string lpProcName);
        
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern NativeMethods.GetIntFunctionDelegate GetIntFunction(IntPtr hModule, string lpProcName);
        
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern NativeMethods.OutputDebugStringDelegate GetOutputDebugStringA(IntPtr hModule, string lpProcName);
        
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern NativeMethods.EnumWindowsDelegate GetEnumWindows(IntPtr hModule, string lpProcName);
        
        /// <summary>
        /// nMaxCount must not exceed the StringBuilder's capacity.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto)]
        internal static extern int GetClassName(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        /// <summary>
        /// The start-up check, run once: ends the program when a debugger is attached to it.
        /// </summary>
        internal static void ExitIfDebuggerAttached()
        {
            if (isChecked)
            {
                return;
            }
            isChecked = true;
            IntPtr kernel32 = LoadLibrary("kernel32.dll");
            bool debuggerPresent = GetIntFunction(kernel32, "IsDebuggerPresent")() != 0;
            IntPtr process = OpenProcess(QueryAccessFlag, NoFlags, GetCurrentProcessId());
            int remoteDebuggerPresent = 0;
            GetCheckRemoteDebuggerPresent(kernel32, "CheckRemoteDebuggerPresent")(process, ref remoteDebuggerPresent);
            CloseHandle(process);
            if (debuggerPresent || remoteDebuggerPresent != 0)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Sequential layout with pointer-sized fields keeps the marshalled order and sizes.
        /// Reordering or retyping fields changes the layout seen by native code.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal sealed class ProcessBasicInformation
        {
            internal IntPtr reserved1;
            internal IntPtr pebBaseAddress;
            internal IntPtr reserved2;
            internal IntPtr reserved3;
            internal IntPtr uniqueProcessId;
            internal IntPtr inheritedFromUniqueProcessId;
            
            public ProcessBasicInformation()
            {
            }
        }

        /// <summary>
        /// Declared as a class, the structure is passed by reference, so ProcessInformationLength
        /// should be its marshalled size.
        /// </summary>
        internal delegate int QueryProcessInformationDelegate(IntPtr ProcessHandle, int ProcessInformationClass, NativeMethods.ProcessBasicInformation ProcessInformation, uint ProcessInformationLength, out uint ReturnLength);
        
        internal delegate int QueryDebugPortDelegate(IntPtr ProcessHandle, int ProcessInformationClass, out uint debugPort, uint ProcessInformationLength, out uint ReturnLength);
        
        internal delegate int GetIntFunctionDelegate();
        
        /// <summary>
        /// The string is marshalled as ANSI.
        /// </summary>
        internal delegate void OutputDebugStringDelegate([MarshalAs(UnmanagedType.LPStr)] string lpOutputString);
        
        internal delegate int CheckRemoteDebuggerDelegate(IntPtr hProcess, ref int pbDebuggerPresent);
        
        internal delegate int WindowEnumProcDelegate(IntPtr wnd, IntPtr lParam);
        
        internal delegate int EnumWindowsDelegate(NativeMethods.WindowEnumProcDelegate lpEnumFunc, IntPtr lParam);
    }
}
