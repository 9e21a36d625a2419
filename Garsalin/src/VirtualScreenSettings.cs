using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml.Serialization;

namespace Garsalin {

    /// <summary>
    /// The window placements kept for one arrangement of screens, known by the virtual screen's
    /// bounds, so each arrangement (say, docked and undocked) keeps its own placements.
    /// </summary>
    public class VirtualScreenSettings {
        [XmlAttribute("left")] public double Left { get; set; }
        [XmlAttribute("top")] public double Top { get; set; }
        [XmlAttribute("width")] public double Width { get; set; }
        [XmlAttribute("height")] public double Height { get; set; }
        [XmlElement("window")] public List<WindowSettings> Windows { get; set; } = new List<WindowSettings>();

        /// <summary>
        /// The list ManageWindowSettings reads and fills; the program hands in the list its settings
        /// save (Config.VirtualScreenSettings).
        /// </summary>
        public static List<VirtualScreenSettings> All { get; set; } = new List<VirtualScreenSettings>();

        /// <summary>
        /// Puts the window where it was last left on this arrangement of screens, or runs fallback
        /// when it has no saved placement, and from then on records where the window is moved.
        /// </summary>
        public static void ManageWindowSettings(Window window, Action fallback) {
            var screen = All.FirstOrDefault(s => s.Left == SystemParameters.VirtualScreenLeft && s.Top == SystemParameters.VirtualScreenTop
                && s.Width == SystemParameters.VirtualScreenWidth && s.Height == SystemParameters.VirtualScreenHeight);
            if (screen == null) {
                All.Add(screen = new VirtualScreenSettings { Left = SystemParameters.VirtualScreenLeft, Top = SystemParameters.VirtualScreenTop,
                    Width = SystemParameters.VirtualScreenWidth, Height = SystemParameters.VirtualScreenHeight });
            }
            var name = window.GetType().FullName;
            var placement = screen.Windows.FirstOrDefault(w => w.Name == name);
            if (placement == null) {
                fallback();
                screen.Windows.Add(placement = new WindowSettings { Name = name });
            }
            else {
                window.Left = placement.Left;
                window.Top = placement.Top;
                if (window.ResizeMode != ResizeMode.NoResize && window.SizeToContent == SizeToContent.Manual) {
                    window.Width = placement.Width;
                    window.Height = placement.Height;
                }
            }
            Action record = () => {
                if (window.WindowState == WindowState.Normal) {
                    placement.Left = window.Left;
                    placement.Top = window.Top;
                    placement.Width = window.ActualWidth > 0 ? window.ActualWidth : window.Width;
                    placement.Height = window.ActualHeight > 0 ? window.ActualHeight : window.Height;
                }
            };
            record();
            window.LocationChanged += (s, e) => record();
            window.SizeChanged += (s, e) => record();
        }
    }

    /// <summary>One window's placement, known by the window's class name.</summary>
    public class WindowSettings {
        [XmlAttribute("name")] public string Name { get; set; }
        [XmlAttribute("left")] public double Left { get; set; }
        [XmlAttribute("top")] public double Top { get; set; }
        [XmlAttribute("width")] public double Width { get; set; }
        [XmlAttribute("height")] public double Height { get; set; }
    }
}
