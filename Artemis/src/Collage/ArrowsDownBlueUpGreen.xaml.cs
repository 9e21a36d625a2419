/*
 * Code-behind for a user control that adds no behaviour of its own; the constructor only loads its
 * XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Artemis.Collage
{
    /// <summary>
    /// Interaction logic for ArrowsDownBlueUpGreen.xaml
    /// </summary>
    public partial class ArrowsDownBlueUpGreen : UserControl
    {
        public ArrowsDownBlueUpGreen()
        {
            InitializeComponent();
        }
    }
}
