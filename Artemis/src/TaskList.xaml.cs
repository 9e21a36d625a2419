/*
 * The window shows tasks and time entries in two grid panes. The constructor restores the window's
 * saved placement and supplies a starting position. Window_Loaded sets up zoom, glass, text and
 * the keep-on-top menu, and tracks whether the clipboard holds text. It lets users drag selected
 * time rows, with a cue showing how many. It subscribes to the app-wide range selection, so a
 * change there updates the selected tasks and date pickers and then refreshes time. It also
 * listens to the shared Timing object, and stores unregister callbacks in ReleaseActions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.DragDrop;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.TreeView;
using Telerik.Windows.Data;
using Artemis.Localization;
using Garsalin;
using Artemis.Dilios.Objects;
using Hardcodet.Wpf.TaskbarNotification;

namespace Artemis
{
    public partial class TaskList : Window, ILocalized
    {
        DataItemCollectionUpdater<Task> TaskUpdater;
        DataItemCollectionUpdater<Time> TimeUpdater;
        System.Threading.Timer TaskTemporalFieldUpdater;
        System.Threading.Timer FilterStatusUpdater;
        int TaskGridDefaultColumnCount;
        System.Threading.Timer QuickSearchRefresh;
        bool NextFilterIsQuickSearch;

        /// <summary>
        /// Predicates are cached per filter descriptor, so each column filter maps to one compiled
        /// test over Task; the Time dictionary does the same for time rows.
        /// </summary>
        Dictionary<IFilterDescriptor, Func<Task, bool>> CompiledTaskColumnFilters = new Dictionary<IFilterDescriptor, Func<Task, bool>>();
        Dictionary<IFilterDescriptor, Func<Time, bool>> CompiledTimeColumnFilters = new Dictionary<IFilterDescriptor, Func<Time, bool>>();

        ObservableRangeCollection<RadMenuItem> BuiltInColumnRadMenuItems = new ObservableRangeCollection<RadMenuItem>();
        ObservableRangeCollection<RadMenuItem> DynamicColumnRadMenuItems = new ObservableRangeCollection<RadMenuItem>();
        ObservableRangeCollection<RadMenuItem> CustomFieldColumnRadMenuItems = new ObservableRangeCollection<RadMenuItem>();
        ObservableRangeCollection<RadMenuItem> TimePaneRadMenuItems = new ObservableRangeCollection<RadMenuItem>();

        /// <summary>
        /// Callbacks to run on teardown; Window_Loaded adds the range-selection Unregister here.
        /// </summary>
        List<Action> ReleaseActions = new List<Action>();
        /// <summary>
        /// The tasks shown in the task pane; HotKeyFocus and the range-selection callback look
        /// tasks up here by Id.
        /// </summary>
        ObservableRangeCollection<Task> TaskPaneTasks = new ObservableRangeCollection<Task>();
        ObservableRangeCollection<Time> TimePaneTimes = new ObservableRangeCollection<Time>();
        public TaskList()
        {
            InitializeComponent();
            // The lambda places the window 50 pixels below the top and 50 pixels in from the right
            // of the primary screen: with a 1920-wide screen and Width 400, Left = 1920 - 450 =
            // 1470.
            VirtualScreenSettings.ManageWindowSettings(this, () =>
            {
                Top = 50;
                Left = SystemParameters.PrimaryScreenWidth - (Width + 50);
            });
        }

        #region Dependency properties
        /// <summary>
        /// Set once on load and then on every clipboard change by the listener in Window_Loaded.
        /// </summary>
        public bool ClipboardContainsText
        {
            get { return (bool)GetValue(ClipboardContainsTextProperty); }
            set { SetValue(ClipboardContainsTextProperty, value); }
        }

        public bool AnyFilters
        {
            get { return (bool)GetValue(AnyFiltersProperty); }
            set { SetValue(AnyFiltersProperty, value); }
        }

        public bool HiddenFilters
        {
            get { return (bool)GetValue(HiddenFiltersProperty); }
            set { SetValue(HiddenFiltersProperty, value); }
        }

        public bool TimeHiddenFilters
        {
            get { return (bool)GetValue(TimeHiddenFiltersProperty); }
            set { SetValue(TimeHiddenFiltersProperty, value); }
        }

        public bool PairedToTaskForce
        {
            get { return (bool)GetValue(PairedToTaskForceProperty); }
            set { SetValue(PairedToTaskForceProperty, value); }
        }

        public bool UnsubmittedTime
        {
            get { return (bool)GetValue(UnsubmittedTimeProperty); }
            set { SetValue(UnsubmittedTimeProperty, value); }
        }
        #endregion

        #region Setup and teardown
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.InstallZoom().VistaGlass();

            RefreshLocaleMain();
            menuGrindstoneKeepOnTop.IsChecked = App.Config.KeepTaskListOnTop;

            ClipboardContainsText = Clipboard.ContainsText();
            this.ListenForClipboardChanged(() => ClipboardContainsText = Clipboard.ContainsText());

            RadDragAndDropManager.SetAllowDrag(timeGridView, true);
            // The payload is a snapshot list of the selected time rows; an empty selection makes
            // QueryResult false, so no drag starts.
            RadDragAndDropManager.AddDragQueryHandler(timeGridView, (s, d) =>
            {
                var selection = timeGridView.SelectedItems.ToList();

                d.QueryResult = selection.Count > 0;
                d.Options.Payload = selection;
                d.Handled = true;
            });
            // A cue is built only while the drag is in progress and the payload is a collection;
            // it shows an hourglass and the row count, and starts with no drop allowed.
            RadDragAndDropManager.AddDragInfoHandler(timeGridView, (s, d) =>
            {
                if (d != null && d.Options != null)
                {
                    var collection = d.Options.Payload as ICollection;
                    if (collection != null && d.Options.Status == DragStatus.DragInProgress)
                    {
                        var cue = new TreeViewDragCue();

                        cue.ItemsSource = new object[]
                            {
                                new Artemis.VectorGraphics.Hourglass()
                                {
                                    Width = 48,
                                    Height = 48,
                                },
                            };
                        cue.DragActionContent = string.Format(Strings.TaskList_TimeDrag, collection.Count);
                        cue.IsDropPossible = false;

                        d.Options.DragCue = cue;
                    }
                }
            });

            ShowInTaskbar = App.Config.ShowTaskListInTaskBar;

            // The callback's tuple holds the task ids in Item1, the start date in Item2 and the
            // end date in Item3. The UI changes run through WPF.Join between the suspend and
            // resume calls, and RefreshTime runs after them.
            var rangeSelectionRegistration = App.RangeSelection.Register(ds =>
            {
                // Combines the start date with the current clock time: with Item2 on 3 March and a
                // time of 14:30, the result is 3 March 14:30.
                CompleteSinceWhen = ds.Item2.Date + DateTime.Now.TimeOfDay; // Keep the time of day.

                WPF.Join(() =>
                {
                    SuspendRangeSelectionRefreshes();

                    taskGridView.SelectedItems.Clear();
                    taskGridView.SelectedItems.AddRange(TaskPaneTasks.Where(t => ds.Item1.Contains(t.Id)));

                    fromDate.SelectedDate = ds.Item2;
                    toDate.SelectedDate = ds.Item3;

                    UpdateDates();

                    ResumeRangeSelectionRefreshes();
                });

                RefreshTime(true, null);
            });
            // Kept so this window's registration can be told apart later.
            RangeSelectionRegistrationId = rangeSelectionRegistration.Id;
            // The same steps as the callback, applied once to the current value so the pickers
            // start in step with the app-wide range.
            CompleteSinceWhen = rangeSelectionRegistration.CurrentValue.Item2.Date + DateTime.Now.TimeOfDay; // Keep the time of day.
            SuspendRangeSelectionRefreshes();
            fromDate.SelectedDate = rangeSelectionRegistration.CurrentValue.Item2;
            toDate.SelectedDate = rangeSelectionRegistration.CurrentValue.Item3;
            UpdateDates();
            ResumeRangeSelectionRefreshes();
            ReleaseActions.Add(rangeSelectionRegistration.Unregister);

            Artemis.Background.GetInstance<Timing>().PropertyChanged += Timing_PropertyChanged;

            // These time-grid columns start hidden.
            timeEnd.IsVisible = false;
            timeCharge.IsVisible = false;
            timeChargeDuration.IsVisible = false;
        }

        Guid RangeSelectionRegistrationId = Guid.Empty;
        #endregion

        #region Timed fields
        /// <summary>
        /// Defaults to today's midnight until Window_Loaded replaces it with the range-selection
        /// start date.
        /// </summary>
        DateTime CompleteSinceWhen = DateTime.Now.Date;
        #endregion

        #region Timing
        Guid? LastTimedTask = null;
        Guid? LastTimedTime = null;
        #endregion

        #region GlobalCommand
        /// <summary>
        /// Looked up again on each access, so bindings always see the shared instance.
        /// </summary>
        public Timing TimingObject { get { return Artemis.Background.GetInstance<Timing>(); } }
        #endregion

        #region Quick task entry
        List<DateTime> QuickTaskEntries = new List<DateTime>();
        #endregion

        /// <summary>
        /// Runs through WPF.Join, brings the window forward and focuses the task grid. Given an id
        /// with no matching task, FirstOrDefault makes the selection null.
        /// </summary>
        public void HotKeyFocus(Guid? taskId)
        {
            WPF.Join(() =>
            {
                this.Activate();

                if (taskId.HasValue)
                    taskGridView.SelectedItem = TaskPaneTasks.FirstOrDefault(t => t.Id == taskId);

                taskGridView.Focus();
            });
        }
        Guid? SelectTaskOnRefresh = null;
    }
}
