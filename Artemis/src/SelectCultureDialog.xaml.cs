/*
 * Asks the user to pick a culture from the ones App supports, preselecting the closest match to a
 * given culture or the current one. Present builds the window, fills and preselects the list,
 * shows it modally and returns whatever item is selected when it closes. While open, the window
 * switches its own layout direction to match the highlighted culture.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Globalization;

using Garsalin;

namespace Artemis {
    public partial class SelectCultureDialog : Window {

        public SelectCultureDialog() {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            Garsalin.Extensions.InstallZoom(this);
            // Present fills the list before showing, so this only fills it when the window is
            // shown some other way.
            if (culture.ItemsSource == null) {
                culture.ItemsSource = App.GetSupportedCultures();
            }
        }

        public static CultureInfo Present() {
            return Present(null);
        }

        public static CultureInfo Present(Window owner) {
            return Present(owner, null);
        }

        /// <summary>
        /// Returns the selected culture even when the window is closed without pressing continue,
        /// because DialogResult is never checked.
        /// </summary>
        public static CultureInfo Present(Window owner, CultureInfo defaultSetting) {
            CultureInfo result = null;

            WPF.Join(() => {
                App.SetTheme(false, Color.FromArgb(0xFF, 0x1E, 0x90, 0xFF));
                var select = new SelectCultureDialog {
                    Owner = owner,
                    ShowInTaskbar = owner == null,
                    WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
                };

                var def = defaultSetting == null ? CultureInfo.CurrentCulture : defaultSetting;
                // Cuts the name at the first hyphen, so fr-CA gives fr; a name without a hyphen is
                // used as is.
                var neutralCulture = def.Name.Contains('-') ? new CultureInfo(def.Name.Substring(0, def.Name.IndexOf('-'))) : def;
                var english = new CultureInfo("en");
                var supportedCultures = App.GetSupportedCultures().ToArray();
                select.culture.ItemsSource = supportedCultures;
                // Falls back from the exact culture to its neutral culture, then to English.
                if (supportedCultures.Contains(def)) {
                    select.culture.SelectedItem = def;
                } else if (supportedCultures.Contains(neutralCulture)) {
                    select.culture.SelectedItem = neutralCulture;
                } else {
                    select.culture.SelectedItem = english;
                }

                select.ShowDialog();
                result = (CultureInfo)select.culture.SelectedItem;
                // Clears the list after reading the result, so the window holds no reference to
                // the cultures.
                select.culture.ItemsSource = null;
            });

            return result;
        }

        private void continue_Click(object sender, RoutedEventArgs e) {
            DialogResult = true;
            Close();
        }

        private void culture_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // An empty AddedItems list, as when the selection is cleared, keeps the current
            // direction.
            if (e.AddedItems.Count > 0) {
                FlowDirection = ((CultureInfo)e.AddedItems[0]).TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            }
        }
    }
}
