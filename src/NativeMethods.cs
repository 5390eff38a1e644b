/*
 * Returns the full path of a process's executable through the Kernel32 QueryFullProcessImageName
 * call, or null when that call fails.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Diagnostics;

namespace VisualMischpultTreiber
{

    internal static class NativeMethods
    {
        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern bool QueryFullProcessImageName([In] IntPtr hProcess, [In] uint dwFlags,
       [Out] StringBuilder lpExeName, [In, Out] ref uint lpdwSize);

        public static string GetMainModuleFileName(this Process process, int buffer = 1024)
        {
            var fileNameBuilder = new StringBuilder(buffer);
            uint bufferLength = (uint)fileNameBuilder.Capacity + 1;
            // Flags 0 asks for the Win32 path format; a false return gives null instead of
            // throwing.
            return QueryFullProcessImageName(process.Handle, 0, fileNameBuilder, ref bufferLength) ?
                fileNameBuilder.ToString() : null;
        }
    }
}
