/*
 * Shows a modal dialog that asks for a duration. Present builds the dialog inside a delegate
 * passed to WPF.Join, fills in the instructions, an optional icon and a default value, and returns
 * the chosen TimeSpan, or null when the dialog is not confirmed. Localized labels and flow
 * direction are applied on load through RefreshLocale.
 */
using Garsalin;
using Artemis.DataStore;
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace Artemis {
    public partial class DurationDialog : Window, ILocalized {
        public DurationDialog() {
            InitializeComponent();
        }

        public void RefreshLocale() {
            FlowDirection = App.LocalizedFlowDirection;
            ok.Content = Strings.Button_OK;
            cancel.Content = Strings.Button_Cancel;
        }

        void Window_Loaded(object sender, RoutedEventArgs e) {
            this.VistaGlass();
            RefreshLocale();
        }

        /// <summary>
        /// With no owner, the dialog shows in the taskbar, centers on the screen and wraps the
        /// title in Dialog_NoOwner_Caption. iconImage is a type that is built with its
        /// parameterless constructor.
        /// </summary>
        public static TimeSpan? Present(Window owner, string title, string instructions, Type iconImage, TimeSpan? defaultValue = null) {
            TimeSpan? result = null;
            WPF.Join(() => {
                var dialog = new DurationDialog {
                    Owner = owner,
                    ShowInTaskbar = owner == null,
                    Title = owner == null ? string.Format(Strings.Dialog_NoOwner_Caption, title) : title,
                    WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner,
                };
                dialog.instructions.Text = instructions;
                if (iconImage != null)
                    dialog.icon.Content = Activator.CreateInstance(iconImage);
                if (defaultValue.HasValue)
                    dialog.duration.Value = defaultValue.Value;
                // ShowDialog returns a nullable bool, and a null is treated the same as a cancel.
                if (dialog.ShowDialog() ?? false)
                    result = dialog.duration.Value;
                else result = null;
            });
            // result is assigned inside the WPF.Join delegate.
            return result;
        }

        void ok_Click(object sender, RoutedEventArgs e) {
            // Setting DialogResult closes the window and makes ShowDialog return true.
            DialogResult = true;
        }
    }
}
