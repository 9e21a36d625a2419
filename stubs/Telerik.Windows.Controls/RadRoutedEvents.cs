// Stand-in for the outside WPF control suite under Telerik.Windows.*: the routed event handler and args its controls raise.
using System.Windows;

namespace Telerik.Windows
{
	public delegate void RadRoutedEventHandler(object sender, RadRoutedEventArgs e);

	public class RadRoutedEventArgs : RoutedEventArgs
	{
		public RadRoutedEventArgs() { }
		public RadRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
	}
}
