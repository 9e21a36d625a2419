/*
 * Code-behind for the smaller variant of this user control; the constructor only loads its
 * XAML-defined content and adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Artemis.Collage
{
    /// <summary>
    /// Interaction logic for ArrowsDownBlueUpGreenSmall.xaml
    /// </summary>
    public partial class ArrowsDownBlueUpGreenSmall : UserControl
    {
        public ArrowsDownBlueUpGreenSmall()
        {
            InitializeComponent();
        }
    }
}
