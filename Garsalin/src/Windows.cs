using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Garsalin {

    /// <summary>Calls into the Windows shell and user interface that WPF does not offer.</summary>
    public static class Windows {

        /// <summary>The window that has the user's input, in any program.</summary>
        public static IntPtr ForegroundWindowHandle {
            get { return GetForegroundWindow(); }
            set { SetForegroundWindow(value); }
        }

        /// <summary>The taskbar's window: handing it the foreground leaves no program window active.</summary>
        public static IntPtr WindowsTaskbarWindowHandle {
            get { return FindWindow("Shell_TrayWnd", null); }
        }

        /// <summary>Opens a file, folder or address the way the shell does (a URL opens in the browser).</summary>
        public static void ShellExecuteOpen(this string target) {
            Process.Start(new ProcessStartInfo(target) { UseShellExecute = true, Verb = "open" });
        }

        /// <summary>Collects garbage, then hands the pages the process no longer uses back to the system.</summary>
        public static void MinimizeWorkingSet() {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, (IntPtr)(-1), (IntPtr)(-1));
        }

        [DllImport("user32.dll")] static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll")] internal static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)] static extern IntPtr FindWindow(string className, string windowName);
        [DllImport("kernel32.dll")] static extern bool SetProcessWorkingSetSize(IntPtr process, IntPtr minimum, IntPtr maximum);
        [DllImport("user32.dll")] internal static extern int GetWindowLong(IntPtr hWnd, int index);
        [DllImport("user32.dll")] internal static extern int SetWindowLong(IntPtr hWnd, int index, int value);
        [DllImport("user32.dll")] internal static extern bool AddClipboardFormatListener(IntPtr hWnd);
        [DllImport("dwmapi.dll")] internal static extern int DwmIsCompositionEnabled(out bool enabled);
        [DllImport("dwmapi.dll")] internal static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref Margins margins);

        internal struct Margins { public int Left, Right, Top, Bottom; }
    }
}
