/*
 * Partial window class that turns keys, menu and toolbar clicks, file drops and search typing into
 * actions on a task grid and a time grid. All date shortcuts call SetDateRange, which widens a
 * chosen end date to whole days, weeks, months or years and broadcasts the new range through
 * App.RangeSelection, keeping the ids already in the broadcast value. Clipboard paste parses each
 * text line into a task, inserts the batch inside WPF.Disjoin, then reselects the new rows inside
 * WPF.Join. Group expansion and the auto-hide filter are persisted with UnsetView followed by
 * SaveView. Quick search is debounced by a one-shot timer held in QuickSearchRefresh, which each
 * keystroke replaces.
 */
using Garsalin;
using Gorgo.Client;
using Telerik.Windows.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Data;

namespace Artemis
{
    public partial class TaskList : Window, ILocalized
    {
        /// <summary>
        /// Wrapper over a dependency property: reads and writes go through GetValue and SetValue,
        /// so bindings and change notification apply, and the nullable type lets the value be
        /// empty. The five properties below follow the same pattern.
        /// </summary>
        public int? TimesCount { get { return (int?)GetValue(TimesCountProperty); } set { SetValue(TimesCountProperty, value); } }

        public DateTime? TimesStart { get { return (DateTime?)GetValue(TimesStartProperty); } set { SetValue(TimesStartProperty, value); } }

        public DateTime? TimesEnd { get { return (DateTime?)GetValue(TimesEndProperty); } set { SetValue(TimesEndProperty, value); } }

        public HourSpan? TimesDuration { get { return (HourSpan?)GetValue(TimesDurationProperty); } set { SetValue(TimesDurationProperty, value); } }

        public decimal? TimesCharge { get { return (decimal?)GetValue(TimesChargeProperty); } set { SetValue(TimesChargeProperty, value); } }

        public HourSpan? TimesChargeDuration { get { return (HourSpan?)GetValue(TimesChargeDurationProperty); } set { SetValue(TimesChargeDurationProperty, value); } }

        #region Menu Clipboard

        void PasteTasksFromClipboard()
        {
            // Nothing happens when the clipboard holds no text.
            if (Clipboard.ContainsText())
            {
                List<Task> tasks = new List<Task>();
                // Splitting on both characters leaves an empty entry between each carriage return
                // and line feed; the filter below drops those along with whitespace-only lines, so
                // "a\r\n\r\nb" yields two tasks.
                var lines = Clipboard.GetText().Split(new[] { '\r', '\n' });
                lines
                    .Where(l => l != null && l.Trim() != string.Empty)
                    .Select(l => l.Trim())
                    .Each(line =>
                    {
                        Task task = new Task();
                        // Each trimmed line becomes its own task through ParseAdvancedDataEntry;
                        // lines are never merged.
                        task.ParseAdvancedDataEntry(line);
                        tasks.Add(task);
                    });
                // The ids are read before insertion so the matching rows in TaskPaneTasks can be
                // found and selected once the insert has run.
                var newIds = tasks.Select(t => t.Id).ToArray();
                WPF.Disjoin(() =>
                {
                    // The whole batch is inserted in one call; if every line was blank, the list
                    // passed here is empty.
                    App.TaskInterlocker.Insert(tasks);
                    // The achievement is awarded only for a paste of two or more tasks.
                    if (tasks.Count > 1)
                        Achievement.Award(Artemis.DataStore.Achievements.PasteMoreThanOneTask);
                    WPF.Join(() =>
                    {
                        // The selection is replaced rather than extended, so after a paste only
                        // the new tasks are selected, matched by id.
                        taskGridView.SelectedItems.Clear();
                        taskGridView.SelectedItems.AddRange(TaskPaneTasks.Where(t => newIds.Contains(t.Id)));
                    });
                });
            }
        }

        // Tasks Menu

        void taskContextPasteTasksFromClipboard_Click(object sender, RoutedEventArgs e) { PasteTasksFromClipboard(); }

        // Time Menu

        void menuTimeShowAllTimeForSelectedTasks_Click(object sender, RoutedEventArgs e) { ShowAllTimeForSelectedTasks(); }

        void ShowAllTimeForSelectedTasks()
        {
            // Cast is deferred, so the selection is enumerated again wherever it is used,
            // including inside the broadcast function below.
            var selectedTasks = taskGridView.SelectedItems.Cast<Task>();
            // With no selected task nothing is broadcast and the current range stays as it is.
            if (selectedTasks.Count() > 0)
            {
                // The function receives the current broadcast value and returns its replacement;
                // Item1, the task id array, passes through unchanged and only start and end are
                // replaced.
                App.RangeSelection.UnregisteredBroadcast(cv =>
                {
                    var taskIds = cv.Item1;
                    // Min and Max over nullable dates skip nulls and return null only when no
                    // selected task has a value; then the current time is used, so with no
                    // recorded time at all start and end both fall back to now.
                    var start = selectedTasks.Min(t => t.EarliestTimeStart) ?? DateTime.Now;
                    var end = selectedTasks.Max(t => t.LatestTimeEnd) ?? DateTime.Now;
                    return new Tuple<Guid[], DateTime, DateTime>(taskIds, start, end);
                });
            }
        }

        /// <summary>
        /// Toolbar twin of the Time menu entry above; both call ShowAllTimeForSelectedTasks.
        /// </summary>
        void toolbarShowAllTimeForSelectedTasks_Click(object sender, RoutedEventArgs e) { ShowAllTimeForSelectedTasks(); }

        #endregion
        #region Quick Dates

        /// <summary>
        /// Sets the current schedule range.
        /// </summary>
        /// <param name="unit">The date unit determining the range duration (day ranges are effectively 1 day).</param>
        /// <param name="amount">The amount.</param>
        /// <param name="end">The end date (beginning is calculated).</param>
        public void SetDateRange(Artemis.DataStore.DateUnitType unit, double amount, DateTime? end = null)
        {
            // When no end is given the range ends today; the time of day is dropped, so the end
            // and every start computed below fall at midnight.
            DateTime? rangeEnd = end ?? DateTime.Now;
            rangeEnd = rangeEnd.Value.Date;
            var start = rangeEnd.Value;
            switch (unit)
            {
                case Artemis.DataStore.DateUnitType.Day:
                    // The range covers amount days ending on the end date: amount 1 makes start
                    // equal the end date, amount 3 moves start back two days.
                    start = start.AddDays((amount - 1) * -1); break;
                // After the start is found, the end is widened too: it moves forward until the
                // next day is the culture's first day of week, so with Monday as first day a
                // Wednesday end becomes Sunday and a Sunday end stays.
                case Artemis.DataStore.DateUnitType.Week:
                    // Move start back to the appropriate beginning of week
                    var weeksLeft = amount;
                    // Stepping forward one day first makes the loop's first check the end date
                    // itself, so an end date that is already a week start counts as the first
                    // week.
                    start = start.AddDays(1);
                    do
                    {
                        start = start.AddDays(-1);
                        // Each landing on the first day of week counts one week, and the do-while
                        // stops once the count reaches zero or below. With Monday first and amount
                        // 1, a Wednesday end checks Wednesday, Tuesday, Monday and stops on
                        // Monday; amount 2 carries on to the Monday before, and 1.5 also needs two
                        // week starts.
                        if (start.DayOfWeek == System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek)
                            weeksLeft--;
                    }
                    while (weeksLeft > 0);
                    // Move the end forward to the appropriate end of week
                    while (rangeEnd.Value.AddDays(1).DayOfWeek != System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek)
                        rangeEnd = rangeEnd.Value.AddDays(1);
                    break;
                // Same walk as for weeks, counting each 1st of the month: from the 15th, amount 1
                // moves start back to the 1st and amount 2 to the 1st of the previous month, and
                // the end moves forward to the day whose next day is a 1st, the month's last day.
                case Artemis.DataStore.DateUnitType.Month:
                    // Move start back to the appropriate beginning of month
                    var monthsLeft = amount;
                    start = start.AddDays(1);
                    do
                    {
                        start = start.AddDays(-1);
                        if (start.Day == 1)
                            monthsLeft--;
                    }
                    while (monthsLeft > 0);
                    // Move the end forward to the appropriate end of month
                    while (rangeEnd.Value.AddDays(1).Day != 1)
                        rangeEnd = rangeEnd.Value.AddDays(1);
                    break;
                // The year count is truncated to an integer, so amount 1 gives January 1 of the
                // end date's year and amount 2 January 1 of the year before; the end moves forward
                // to December 31, the day whose next day has DayOfYear 1.
                case Artemis.DataStore.DateUnitType.Year:
                    // Move start back to the appropriate beginning of year
                    start = new DateTime(start.Year - ((int)amount - 1), 1, 1);
                    // Move the end forward to the appropriate end of year
                    while (rangeEnd.Value.AddDays(1).DayOfYear != 1)
                        rangeEnd = rangeEnd.Value.AddDays(1);
                    break;
            }
            // The broadcast keeps the task ids already in the value and replaces only the range;
            // both bounds are midnight dates, the end being the last day the range covers.
            App.RangeSelection.UnregisteredBroadcast(dcs => new Tuple<Guid[], DateTime, DateTime>(dcs.Item1, start, rangeEnd.Value));
        }

        /// <summary>
        /// Yesterday and last week pass an earlier end date, which SetDateRange widens to the whole
        /// day or week containing it; last month uses AddMonths(-1), which clamps to the previous
        /// month's last day when the current day number does not exist there, so the end still
        /// lands in the previous month.
        /// </summary>
        void toolbarShowAllTimeForToday_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Day, 1); }
        void toolbarShowAllTimeForYesterday_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Day, 1, DateTime.Now.AddDays(-1)); }
        void toolbarShowAllTimeForThisWeek_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Week, 1); }
        void toolbarShowAllTimeForLastWeek_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Week, 1, DateTime.Now.AddDays(-7)); }
        void toolbarShowAllTimeForThisMonth_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Month, 1); }
        void toolbarShowAllTimeForLastMonth_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Month, 1, DateTime.Now.AddMonths(-1)); }
        void toolbarShowAllTimeForThisYear_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Year, 1); }

        /// <summary>
        /// Menu equivalents of the toolbar shortcuts above, with the same arguments.
        /// </summary>
        void menuTimeShowAllTimeForToday_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Day, 1); }
        void menuTimeShowAllTimeForYesterday_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Day, 1, DateTime.Now.AddDays(-1)); }
        void menuTimeShowAllTimeForThisWeek_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Week, 1); }
        void menuTimeShowAllTimeForLastWeek_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Week, 1, DateTime.Now.AddDays(-7)); }
        void menuTimeShowAllTimeForThisMonth_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Month, 1); }
        void menuTimeShowAllTimeForLastMonth_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Month, 1, DateTime.Now.AddMonths(-1)); }
        void menuTimeShowAllTimeForThisYear_Click(object sender, RoutedEventArgs e) { SetDateRange(DataStore.DateUnitType.Year, 1); }

        #endregion
        #region Track Changes

        /// <summary>
        /// Expanding or collapsing a group counts as a change to the view and is persisted through
        /// the same UnsetView and SaveView pair used after the auto-hide filter changes.
        /// </summary>
        void taskGridView_GroupRowIsExpandedChanged(object sender, GroupRowEventArgs e)
        {
            UnsetView();
            SaveView();
        }

        #endregion
        #region Keyboard

        /// <summary>
        /// Handled at window level in the tunnelling preview phase, so F5 works whichever control
        /// has focus. Modifiers must match exactly: F5 alone calls StartTimingAndHide, Ctrl+F5
        /// calls StartTiming, and any other combination such as Ctrl+Shift+F5 is left unhandled.
        /// </summary>
        void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F5)
            {
                if (Keyboard.Modifiers == ModifierKeys.None)
                {
                    StartTimingAndHide();
                    e.Handled = true;
                }
                else if (Keyboard.Modifiers == ModifierKeys.Control)
                {
                    StartTiming();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Keys acted on here are marked Handled so the grid does not also process them; each key
        /// acts only with the exact modifier shown and otherwise passes through.
        /// </summary>
        void taskGridView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                // Tab moves focus on to the time grid and Shift+Tab back to the column toolbar,
                // forming a fixed focus cycle together with the time grid handler below.
                case Key.Tab:
                    if (Keyboard.Modifiers == ModifierKeys.None)
                    {
                        timeGridView.Focus();
                        e.Handled = true;
                    }
                    else if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        toolbarColumns.Focus();
                        e.Handled = true;
                    }
                    break;
                case Key.Return:
                    if (Keyboard.Modifiers == ModifierKeys.None)
                    {
                        ModifyTask();
                        e.Handled = true;
                    }
                    break;
                case Key.Delete:
                    if (Keyboard.Modifiers == ModifierKeys.None)
                    {
                        DeleteTask();
                        e.Handled = true;
                    }
                    break;
                case Key.Insert:
                    if (Keyboard.Modifiers == ModifierKeys.None)
                    {
                        CreateTask();
                        e.Handled = true;
                    }
                    break;
                // Ctrl+V pastes tasks only while the task grid receives the key.
                case Key.V:
                    if (Keyboard.Modifiers == ModifierKeys.Control)
                    {
                        PasteTasksFromClipboard();
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same pattern as the task grid handler: Tab continues the focus cycle to the start-timing
        /// toolbar button and Shift+Tab returns to the task grid, while Enter, Delete and Insert
        /// act on time entries instead of tasks.
        /// </summary>
        void timeGridView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (Keyboard.Modifiers == ModifierKeys.None)
                    {
                        toolbarStartTiming.Focus();
                        e.Handled = true;
                    }
                    else if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        taskGridView.Focus();
                        e.Handled = true;
                    }
                    break;
                case Key.Return:
                    if (Keyboard.Modifiers == ModifierKeys.None)
                    {
                        ModifyTime();
                        e.Handled = true;
                    }
                    break;
                case Key.Delete:
                    if (Keyboard.Modifiers == ModifierKeys.None)
                    {
                        DeleteTime();
                        e.Handled = true;
                    }
                    break;
                case Key.Insert:
                    if (Keyboard.Modifiers == ModifierKeys.None)
                    {
                        ManuallyAddTime();
                        e.Handled = true;
                    }
                    break;
            }
        }

        #endregion
        #region ChangePassword

        void menuGrindstoneDatabaseChangePassword_Click(object sender, RoutedEventArgs e) { App.ChangeDatabasePassword(this); }

        #endregion

        void toolbarQuicklyAddTime_Click(object sender, RoutedEventArgs e) { QuicklyAddTime(); }

        #region Misc Menu

        /// <summary>
        /// IsChecked is read as the item's new state. Turning it on asks for a duration, and
        /// cancelling unchecks the item and leaves the filter as it was; turning it off clears the
        /// completion filter entirely.
        /// </summary>
        void menuTasksAutomaticallyHideCompletedTasks_Click(object sender, RoutedEventArgs e)
        {
            // First throws if no data column carries the tag dyTimeSinceComplete, so that column
            // must exist in the grid.
            var columnFilterDescriptor = taskGridView.Columns.OfType<Telerik.Windows.Controls.GridViewDataColumn>().First(c => c.Tag is string && (string)c.Tag == "dyTimeSinceComplete").ColumnFilterDescriptor;
            if (menuTasksAutomaticallyHideCompletedTasks.IsChecked)
            {
                var result = DurationDialog.Present(this, Strings.Question_AutoHideTasks, Strings.Question_AutoHideTasksMessage, typeof(Artemis.Collage.ClipboardCheck));
                var span = result.HasValue ? (HourSpan?)result.GetValueOrDefault() : null;
                if (span == null)
                {
                    menuTasksAutomaticallyHideCompletedTasks.IsChecked = false;
                    return;
                }
                ((ISuspendNotifications)columnFilterDescriptor).SuspendNotifications();
                // With notifications suspended just above, the grid refilters once after all
                // settings are in place rather than once per property.
                columnFilterDescriptor.Clear();
                // The two conditions are joined by Or: a task stays visible when it has no
                // completion value or when its time since completion is at most the chosen span,
                // so with a 24 hour span a task completed two days ago is hidden. IsNull takes no
                // operand, so its value is unset.
                columnFilterDescriptor.FieldFilter.Filter1.Operator = FilterOperator.IsNull;
                columnFilterDescriptor.FieldFilter.Filter1.Value = OperatorValueFilterDescriptorBase.UnsetValue;
                columnFilterDescriptor.FieldFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
                columnFilterDescriptor.FieldFilter.Filter2.Operator = FilterOperator.IsLessThanOrEqualTo;
                columnFilterDescriptor.FieldFilter.Filter2.Value = span;
                ((ISuspendNotifications)columnFilterDescriptor).ResumeNotifications();
                // The new filter is persisted through UnsetView and SaveView, as group expansion
                // is.
                UnsetView();
                SaveView();
            }
            else
            {
                columnFilterDescriptor.Clear();
                UnsetView();
                SaveView();
            }
        }

        /// <summary>
        /// Chooses the operators a column's filter starts with by column tag; columns whose tag
        /// matches none of the lists keep the grid's defaults.
        /// </summary>
        void taskGridView_FilterOperatorsLoading(object sender, Telerik.Windows.Controls.GridView.FilterOperatorsLoadingEventArgs e)
        {
            // Text columns and any column tagged with a Guid default to a contains and
            // does-not-contain pair.
            if ((e.Column.Tag is string && new[] { "biName", "biNotes", "biRate" }.Contains((string)e.Column.Tag)) || e.Column.Tag is Guid)
            {
                e.DefaultOperator1 = FilterOperator.Contains;
                e.DefaultOperator2 = FilterOperator.DoesNotContain;
            }
            else if (e.Column.Tag is string && new[] { "biEstimate", "biComplete", "dyTotalTime", "dyTotalCharge", "dyTotalChargeDuration" }.Contains((string)e.Column.Tag))
            {
                // Amount and duration columns default to a range: at least the first value, at
                // most the second.
                e.DefaultOperator1 = FilterOperator.IsGreaterThanOrEqualTo;
                e.DefaultOperator2 = FilterOperator.IsLessThanOrEqualTo;
            }
            else if (e.Column.Tag is string && new[] { "biDue", "dyTimeUntilDue", "dyTimeSinceComplete" }.Contains((string)e.Column.Tag))
            {
                // Due and elapsed-time columns start with at most, then at least, the reverse
                // order of the amount columns.
                e.DefaultOperator1 = FilterOperator.IsLessThanOrEqualTo;
                e.DefaultOperator2 = FilterOperator.IsGreaterThanOrEqualTo;
            }
        }

        /// <summary>
        /// Same scheme for the time grid: Notes gets the text pair and the charge and duration
        /// columns get the range pair.
        /// </summary>
        void timeGridView_FilterOperatorsLoading(object sender, Telerik.Windows.Controls.GridView.FilterOperatorsLoadingEventArgs e)
        {
            if (e.Column.Tag is string && new[] { "Notes" }.Contains((string)e.Column.Tag))
            {
                e.DefaultOperator1 = FilterOperator.Contains;
                e.DefaultOperator2 = FilterOperator.DoesNotContain;
            }
            else if (e.Column.Tag is string && new[] { "Charge", "ChargeDuration", "Duration" }.Contains((string)e.Column.Tag))
            {
                e.DefaultOperator1 = FilterOperator.IsGreaterThanOrEqualTo;
                e.DefaultOperator2 = FilterOperator.IsLessThanOrEqualTo;
            }
        }

        void menuTasksExpandAllGroups_Click(object sender, RoutedEventArgs e) { taskGridView.ExpandAllGroups(); }
        void menuTasksCollapseAllGroups_Click(object sender, RoutedEventArgs e) { taskGridView.CollapseAllGroups(); }

        void taskContextExpandAllGroups_Click(object sender, RoutedEventArgs e) { taskGridView.ExpandAllGroups(); }
        void taskContextCollapseAllGroups_Click(object sender, RoutedEventArgs e) { taskGridView.CollapseAllGroups(); }

        /// <summary>
        /// Opens a fixed help web page through the shell.
        /// </summary>
        void menuHelpTeamEnvironment_Click(object sender, RoutedEventArgs e) { Windows.ShellExecuteOpen("http://www.valdeno.com/TaskForce"); }

        #endregion
        #region DragDrop

        /// <summary>
        /// Only file drops are handled, and only the first dropped file is used, as a database path
        /// passed to App.SelectDatabase.
        /// </summary>
        void Window_PreviewDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Marked Handled in the preview phase so no control inside the window processes
                // the file drop itself.
                e.Handled = true;
                var dbPath = ((string[])e.Data.GetData(DataFormats.FileDrop)).FirstOrDefault();
                if (dbPath != null)
                {
                    WPF.Disjoin(() =>
                    {
                        App.SelectDatabase(this, dbPath, () =>
                        {
                            // The callback compares the configured path with the dropped one, so
                            // the achievement is awarded only when the configured database has
                            // become the dropped file.
                            if (dbPath == App.Config.DatabasePath)
                                Achievement.Award(Artemis.DataStore.Achievements.ChangeDatabaseViaShell);
                        });
                    });
                }
            }
        }

        /// <summary>
        /// Accepts file drags anywhere in the window and shows the Link effect whatever kind of
        /// file is dragged; the drop handler above then acts on the first file.
        /// </summary>
        void Window_PreviewDragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Handled = true;
                e.Effects = DragDropEffects.Link;
            }
        }

        #endregion
        #region Search

        /// <summary>
        /// Debounces typing: each change disposes the pending timer and starts a new one, so the
        /// filter is rebuilt only after typing pauses for 250 ms. The timer callback runs on a
        /// thread-pool thread and hands all grid work to WPF.Join.
        /// </summary>
        void quickSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (QuickSearchRefresh != null)
            {
                QuickSearchRefresh.Dispose();
                QuickSearchRefresh = null;
            }
            // The single-argument Timer constructor creates a timer that does not start, so timer
            // is assigned before the callback can run and the callback can dispose its own
            // instance; Change below starts it.
            System.Threading.Timer timer = null;
            QuickSearchRefresh = timer = new System.Threading.Timer(state =>
            {
                WPF.Join(() =>
                {
                    NextFilterIsQuickSearch = true;
                    taskGridView.FilterDescriptors.SuspendNotifications();
                    // Snapshot used later to decide whether the time grid needs refreshing: ids of
                    // the selected tasks, or of every visible task when nothing is selected.
                    var selection = taskGridView.SelectedItems.Count > 0
                        ? taskGridView.SelectedItems.OfType<Task>().Select(t => t.Id).ToArray()
                        : taskGridView.Items.OfType<Task>().Select(t => t.Id).ToArray();
                    // Every composite descriptor is removed, which is the form this method adds,
                    // so the previous search is dropped first; with empty text nothing is added
                    // back and the search is cleared.
                    taskGridView.FilterDescriptors.RemoveRange(taskGridView.FilterDescriptors.Where(fd => fd is CompositeFilterDescriptor));
                    var searchText = quickSearch.Text.Trim();
                    if (searchText != string.Empty)
                    {
                        // A task matches when any one of Name, CustomValuesTogether or Notes
                        // contains the text.
                        var quickSearchFilter = new CompositeFilterDescriptor();
                        quickSearchFilter.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.Contains, searchText));
                        quickSearchFilter.FilterDescriptors.Add(new FilterDescriptor("CustomValuesTogether", FilterOperator.Contains, searchText));
                        quickSearchFilter.FilterDescriptors.Add(new FilterDescriptor("Notes", FilterOperator.Contains, searchText));
                        quickSearchFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
                        taskGridView.FilterDescriptors.Add(quickSearchFilter);
                    }
                    taskGridView.FilterDescriptors.ResumeNotifications();
                    // Groups are expanded so matching rows are not hidden inside collapsed groups.
                    if (searchText != string.Empty)
                        taskGridView.ExpandAllGroups();
                    UpdateFilteringState();
                    // Ids are compared in order; RefreshTime runs only when the selected or
                    // visible tasks differ from the snapshot, so text that leaves the same rows
                    // skips the refresh.
                    if (!selection.SequenceEqual(taskGridView.SelectedItems.Count > 0
                        ? taskGridView.SelectedItems.OfType<Task>().Select(t => t.Id).ToArray()
                        : taskGridView.Items.OfType<Task>().Select(t => t.Id).ToArray()))
                    {
                        RefreshTime();
                    }
                });
                // This runs on the timer thread after the dispatched work. Only this callback's own
                // timer is disposed, and the field is cleared only if a new keystroke has not
                // already replaced it.
                timer.Dispose();
                Interlocked.CompareExchange(ref QuickSearchRefresh, null, timer);
            });
            // The due time is 250 ms and the period is infinite, so the timer fires once and does
            // not repeat.
            timer.Change(250, Timeout.Infinite);
        }

        #endregion
    }

}
