/*
 * A WPF user control whose visual content is declared in XAML markup and loaded when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using System.Windows.Resources;
using Telerik.Windows.Controls;

namespace Artemis.Controls
{
    public partial class Grindstone : UserControl
    {
        public Grindstone()
        {
            // Builds the content from markup; named elements from the markup stay null until this
            // returns.
            InitializeComponent();
        }
    }
}
