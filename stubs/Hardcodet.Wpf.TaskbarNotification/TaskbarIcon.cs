// Stand-in for Hardcodet.Wpf.TaskbarNotification.TaskbarIcon, the notification-area (tray) icon.
// The work is done by Windows Forms' NotifyIcon: while the element's Visibility is Visible the icon
// shows (the program's own icon, or a blank placeholder where the program has none), with the
// element's ToolTip as its text. A left double click raises TrayMouseDoubleClick; a right click
// raises TrayContextMenuOpen and opens the element's ContextMenu at the pointer; a pointer moving
// over the icon raises MouseEnter. The icon is removed when the program's dispatcher shuts down.
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using WF = System.Windows.Forms;

[assembly: XmlnsDefinition("http://www.hardcodet.net/taskbar", "Hardcodet.Wpf.TaskbarNotification")]

namespace Hardcodet.Wpf.TaskbarNotification
{
    public class TaskbarIcon : FrameworkElement
    {
        public static readonly RoutedEvent TrayMouseDoubleClickEvent = EventManager.RegisterRoutedEvent(
            "TrayMouseDoubleClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TaskbarIcon));

        public static readonly RoutedEvent TrayContextMenuOpenEvent = EventManager.RegisterRoutedEvent(
            "TrayContextMenuOpen", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TaskbarIcon));

        public event RoutedEventHandler TrayMouseDoubleClick
        {
            add { this.AddHandler(TrayMouseDoubleClickEvent, value); }
            remove { this.RemoveHandler(TrayMouseDoubleClickEvent, value); }
        }

        public event RoutedEventHandler TrayContextMenuOpen
        {
            add { this.AddHandler(TrayContextMenuOpenEvent, value); }
            remove { this.RemoveHandler(TrayContextMenuOpenEvent, value); }
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        static extern uint ExtractIconEx(string file, int index, IntPtr[] large, IntPtr[] small, uint count);

        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        readonly WF.NotifyIcon notifyIcon = new WF.NotifyIcon();

        public TaskbarIcon()
        {
            notifyIcon.Icon = ProgramIcon();
            notifyIcon.MouseDoubleClick += (sender, e) =>
            {
                if (e.Button == WF.MouseButtons.Left)
                    this.RaiseEvent(new RoutedEventArgs(TrayMouseDoubleClickEvent));
            };
            notifyIcon.MouseClick += (sender, e) =>
            {
                if (e.Button == WF.MouseButtons.Right)
                    this.ShowContextMenu();
            };
            // The icon tells of no pointer entering or leaving, only of its moves.
            notifyIcon.MouseMove += (sender, e) =>
                this.RaiseEvent(new MouseEventArgs(Mouse.PrimaryDevice, Environment.TickCount) { RoutedEvent = MouseEnterEvent });
            this.Dispatcher.ShutdownStarted += (sender, e) => notifyIcon.Dispose();
            notifyIcon.Visible = this.Visibility == Visibility.Visible;
        }

        /// <summary>
        /// The small icon that the program's executable carries, or a blank placeholder.
        /// </summary>
        static System.Drawing.Icon ProgramIcon()
        {
            var small = new IntPtr[1];
            if (ExtractIconEx(WF.Application.ExecutablePath, 0, null, small, 1) > 0 && small[0] != IntPtr.Zero)
                return System.Drawing.Icon.FromHandle(small[0]);
            using (var blank = new System.Drawing.Bitmap(16, 16))
            {
                using (var graphics = System.Drawing.Graphics.FromImage(blank))
                    graphics.Clear(System.Drawing.Color.Gray);
                return System.Drawing.Icon.FromHandle(blank.GetHicon());
            }
        }

        void ShowContextMenu()
        {
            this.RaiseEvent(new RoutedEventArgs(TrayContextMenuOpenEvent));
            var menu = this.ContextMenu;
            if (menu == null)
                return;
            // The pointer is in pixels; the menu's offsets are in device-independent units.
            var scale = WF.Screen.PrimaryScreen.Bounds.Width / SystemParameters.PrimaryScreenWidth;
            menu.PlacementTarget = this;
            menu.Placement = PlacementMode.AbsolutePoint;
            menu.HorizontalOffset = WF.Cursor.Position.X / scale;
            menu.VerticalOffset = WF.Cursor.Position.Y / scale;
            menu.IsOpen = true;
            // The menu's window is brought to the front, so that a click elsewhere closes it.
            var source = PresentationSource.FromVisual(menu) as HwndSource;
            if (source != null)
                SetForegroundWindow(source.Handle);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == VisibilityProperty)
                notifyIcon.Visible = this.Visibility == Visibility.Visible;
            else if (e.Property == ToolTipProperty)
            {
                // The notification area takes at most 63 characters.
                var text = Convert.ToString(e.NewValue) ?? string.Empty;
                notifyIcon.Text = text.Length > 63 ? text.Substring(0, 63) : text;
            }
        }
    }
}
