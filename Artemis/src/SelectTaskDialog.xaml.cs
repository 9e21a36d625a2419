/*
 * Shows a task picker in a modal window and returns the chosen task, or null when the user
 * cancels. Present preselects an optional task in the selector's grid and reads the grid's
 * selection back only if the dialog was accepted. Both the OK button and double-clicking a row
 * accept.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using Garsalin;

using Telerik.Windows.Data;

namespace Artemis {
    public partial class SelectTaskDialog : Window, ILocalized {
        public SelectTaskDialog() {
            InitializeComponent();
        }

        private void ok_Click(object sender, RoutedEventArgs e) {
            DialogResult = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            Garsalin.Extensions.VistaGlass(Garsalin.Extensions.InstallZoom(this));
            RefreshLocale();
            // A double-click selects the clicked task before accepting, so Present reads that task
            // rather than any earlier selection.
            taskSelector.CustomDoubleClickAction = t => {
                taskSelector.TaskGridView.SelectedItem = t;
                DialogResult = true;
                Close();
            };
        }

        public static Task Present(Window owner, string title, Task defaultSelection = null) {
            Task result = null;

            WPF.Join(() => {
                var select = new SelectTaskDialog {
                    Owner = owner,
                    ShowInTaskbar = owner == null,
                    Title = title,
                    WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
                };
                select.taskSelector.TaskGridView.SelectedItem = defaultSelection;
                var accepted = select.ShowDialog();

                // A null or false result, such as closing the window or cancelling, leaves the
                // result null.
                if (accepted != null && accepted.Value) {
                    result = (Task)select.taskSelector.TaskGridView.SelectedItem;
                }
            });

            return result;
        }

        public void RefreshLocale() {
            FlowDirection = App.LocalizedFlowDirection;
            
            ok.Content = Strings.Button_OK;
            cancel.Content = Strings.Button_Cancel;

            // The selector is refreshed only after it has loaded.
            if (taskSelector.IsLoaded) taskSelector.RefreshLocale();
        }
    }
}
