using System.Windows.Controls;

namespace Artemis.Collage
{
    /// <summary>
    /// Blank placeholder for the missing clipboard-with-check drawing (the icon of the question
    /// that turns on hiding completed tasks).
    /// </summary>
    public class ClipboardCheck : UserControl
    {
    }
}
