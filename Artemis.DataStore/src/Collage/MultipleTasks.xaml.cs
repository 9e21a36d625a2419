using System.Windows;
using System.Windows.Controls;

namespace Artemis.DataStore.Collage
{
	/// <summary>
	/// Interaction logic for MultipleTasks.xaml
	/// </summary>
	public partial class MultipleTasks : UserControl
	{
		public MultipleTasks()
		{
			// Builds the control from MultipleTasks.xaml; must run before any content is used.
			this.InitializeComponent();
		}
	}
}
