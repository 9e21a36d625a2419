using System.Windows;
using System.Windows.Controls;

namespace Artemis.DataStore.Collage
{
	/// <summary>
	/// Interaction logic for MultipleGroups.xaml
	/// </summary>
	public partial class MultipleGroups : UserControl
	{
		public MultipleGroups()
		{
			// Builds the control from MultipleGroups.xaml; must run before any content is used.
			this.InitializeComponent();
		}
	}
}
