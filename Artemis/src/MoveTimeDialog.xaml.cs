/*
 * Lets the user pick a task in an embedded selector and reassigns a set of time records to it.
 * Present shows the window modally and acts only when it is accepted with a task selected. In that
 * case it stops the timer if it is running on one of the moved times, rewrites the task ids
 * through the time store, restarts the timer on the new task and awards an achievement.
 * Window_Loaded localizes the window and makes a double-click in the selector pick that task and
 * accept the dialog.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Artemis.Controls;
using Garsalin;
namespace Artemis
{
    #region Using Directives
    using System.Windows.Baml2006;
    using System.Windows.Markup;

    using Artemis;

    using Telerik.Windows.Controls;
    #endregion //Using Directives
    /// <summary>
    /// A dialog that lets the user select a Task for any particular Time
    /// </summary>
    public partial class MoveTimeDialog : Window, ILocalized
    {
        #region Constructors
        public MoveTimeDialog()
        {
            InitializeComponent();
        }

        #endregion //Constructors

        #region Instance Properties
        #endregion //Instance Properties

        #region Static Methods

        /// <summary>
        /// Presents a MoveTimeDialog and moves the given times to the task the user selects
        /// </summary>
        public static void Present(Time[] times, Window owner = null)
        {
            WPF.Join(() =>
            {
                var wnd = new MoveTimeDialog
                {
                    Owner = owner,
                    ShowInTaskbar = owner == null,
                    WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
                };

                if((wnd.ShowDialog() ?? false) && wnd.taskSelector.TaskGridView.SelectedItem != null)
                {
                    // OK is only meaningful with a selected task; without one nothing is moved.
                    var taskId = ((Task)wnd.taskSelector.TaskGridView.SelectedItem).Id;

                    // perform the move
                    var timeIds = times.Select(t => t.Id).ToArray();
                    var timing = Artemis.Background.GetInstance<Timing>();
                    var activeTimeId = timing.ActiveTimeId;
                    // The active time is stopped before its record is rewritten and restarted
                    // afterward with the same id on the new task. A null active id is compared as
                    // Guid.Empty.
                    if(timeIds.Contains(activeTimeId ?? Guid.Empty))
                    {
                        timing.Stop(true);
                    }
                    // Builds an IN filter of quoted ids; two times give "i.Id IN ('x', 'y')" with
                    // each Guid in place of x and y. The records that get changed come from this
                    // query, not from the passed Time objects.
                    var candidates = App.TimeInterlocker.Retrieve(string.Format("i.Id IN ({0})", string.Join(", ", timeIds.Select(id => string.Format("'{0}'", id)))));
                    candidates.Each(t => t.TaskId = taskId);
                    App.TimeInterlocker.Update(candidates, false);
                    if(timeIds.Contains(activeTimeId ?? Guid.Empty))
                    {
                        timing.Start(taskId, activeTimeId, true);
                    }

                    Achievement.Award(Artemis.DataStore.Achievements.MoveTime);
                }
            });
        }

        #endregion //Static Methods

        #region Instance Methods

        public void RefreshLocale()
        {
            FlowDirection = App.LocalizedFlowDirection;
            Title = Strings.MoveTimeDialog_Caption;
            instructions.Content = Strings.MoveTimeDialog_Instructions;
            ok.Content = Strings.Button_OK;
            cancel.Content = Strings.Button_Cancel;
            // The selector is only refreshed once it has loaded, so a call during this window's
            // Loaded skips it when the selector is not yet loaded.
            if(taskSelector.IsLoaded)
            {
                taskSelector.RefreshLocale();
            }
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.InstallZoom().VistaGlass();
            RefreshLocale();
            taskSelector.CustomDoubleClickAction = t =>
            {
                // The double-clicked task is selected first because Present reads SelectedItem
                // after ShowDialog returns.
                taskSelector.TaskGridView.SelectedItem = t;
                DialogResult = true;
                Close();
            };
        }

        #endregion //Instance Methods
    }
}
