// Stand-in for Hardcodet.Wpf.TaskbarNotification.TaskbarIcon, the notification-area (tray) icon.
// A plain element: it puts no icon in the notification area. It carries what the program sets on it
// (ContextMenu, ToolTip, FlowDirection, as any FrameworkElement) and the two tray events the
// program handles, as routed events that nothing here raises.
using System.Windows;
using System.Windows.Markup;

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
    }
}
