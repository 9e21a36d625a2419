using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using WF = System.Windows.Forms;

namespace Garsalin {

    public static partial class WPF {

        /// <summary>
        /// Runs the action off the UI thread: from a thread with a dispatcher it goes to the pool
        /// (see Threading.Split); on any other thread it runs at once, so background work that
        /// calls it keeps its order and the interlocker locks it holds.
        /// </summary>
        public static void Disjoin(Action action) {
            if (Dispatcher.FromThread(System.Threading.Thread.CurrentThread) != null) {
                Threading.Split(action);
            }
            else {
                action();
            }
        }

        public static void Disjoin(this DispatcherObject dispatcherObject, Action action) {
            Disjoin(action);
        }

        /// <summary>
        /// Runs the action on the application's UI thread and returns when it is done; on that
        /// thread, or with no application, it runs at once.
        /// </summary>
        public static void Join(Action action) {
            var application = Application.Current;
            if (application == null) {
                action();
            }
            else {
                application.Join(action);
            }
        }

        /// <summary>Runs the action on the object's own thread and returns when it is done.</summary>
        public static void Join(this DispatcherObject dispatcherObject, Action action) {
            if (dispatcherObject.Dispatcher.CheckAccess()) {
                action();
            }
            else {
                dispatcherObject.Dispatcher.Invoke(action);
            }
        }

        /// <summary>
        /// Lets the UI thread finish the work queued so far (layout, rendering, bindings); from
        /// another thread it waits until that is done.
        /// </summary>
        public static void DoEvents() {
            var dispatcher = Application.Current == null ? Dispatcher.CurrentDispatcher : Application.Current.Dispatcher;
            dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { }));
        }

        /// <summary>0 without graphics hardware acceleration, 1 partial, 2 full.</summary>
        public static int RenderingTier {
            get { return RenderCapability.Tier >> 16; }
        }

        /// <summary>Brings the window to the front, ahead of other programs' windows.</summary>
        public static Window ForegroundWindow {
            get { return Application.Current == null ? null : Application.Current.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive); }
            set { value.Join(() => value.SystemFocus()); }
        }

        public static void SystemFocus(this Window window) {
            if (window.WindowState == WindowState.Minimized) {
                window.WindowState = WindowState.Normal;
            }
            window.Activate();
            Windows.SetForegroundWindow(new WindowInteropHelper(window).Handle);
            window.Focus();
        }

        /// <summary>The screen holding the window, or the given one while the window has no handle, in WPF units.</summary>
        public static Rect GetScreenWorkingArea(this Window window, WF.Screen screen) {
            return ToWpfUnits(window, ScreenOf(window, screen).WorkingArea);
        }

        public static Rect GetScreenBounds(this Window window) {
            return ToWpfUnits(window, ScreenOf(window, WF.Screen.PrimaryScreen).Bounds);
        }

        static WF.Screen ScreenOf(Window window, WF.Screen screen) {
            var handle = new WindowInteropHelper(window).Handle;
            return handle == IntPtr.Zero ? screen : WF.Screen.FromHandle(handle);
        }

        static Rect ToWpfUnits(Visual visual, System.Drawing.Rectangle area) {
            var source = PresentationSource.FromVisual(visual);
            var rect = new Rect(area.Left, area.Top, area.Width, area.Height);
            if (source != null && source.CompositionTarget != null) {
                rect.Transform(source.CompositionTarget.TransformFromDevice);
            }
            return rect;
        }

        /// <summary>Shows or hides the window's maximize box.</summary>
        public static void SetMaximizable(this Window window, bool maximizable) {
            const int GWL_STYLE = -16, WS_MAXIMIZEBOX = 0x10000;
            Action apply = () => {
                var handle = new WindowInteropHelper(window).Handle;
                var style = Windows.GetWindowLong(handle, GWL_STYLE);
                Windows.SetWindowLong(handle, GWL_STYLE, maximizable ? style | WS_MAXIMIZEBOX : style & ~WS_MAXIMIZEBOX);
            };
            OnHandle(window, apply);
        }

        /// <summary>Runs the action whenever the clipboard's content changes while the window exists.</summary>
        public static void ListenForClipboardChanged(this Window window, Action action) {
            const int WM_CLIPBOARDUPDATE = 0x031D;
            OnHandle(window, () => {
                var source = HwndSource.FromHwnd(new WindowInteropHelper(window).Handle);
                Windows.AddClipboardFormatListener(source.Handle);
                source.AddHook((IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled) => {
                    if (msg == WM_CLIPBOARDUPDATE) action();
                    return IntPtr.Zero;
                });
            });
        }

        static void OnHandle(Window window, Action action) {
            if (new WindowInteropHelper(window).Handle != IntPtr.Zero) {
                action();
            }
            else {
                window.SourceInitialized += (s, e) => action();
            }
        }

        /// <summary>The window as a Windows Forms owner, for Windows Forms dialogs.</summary>
        public static WF.IWin32Window ToWindowsFormsWindow(this Window window) {
            return new Win32Window(new WindowInteropHelper(window).Handle);
        }

        class Win32Window : WF.IWin32Window {
            public Win32Window(IntPtr handle) { Handle = handle; }
            public IntPtr Handle { get; private set; }
        }

        /// <summary>Every element of type T below the given one in the visual tree, depth first.</summary>
        public static IEnumerable<T> GetAllDescendents<T>(this DependencyObject parent) where T : DependencyObject {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++) {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is T) yield return (T)child;
                foreach (var descendent in child.GetAllDescendents<T>()) yield return descendent;
            }
        }
    }
}
