/*
 * Reloads the task list window's two grids: tasks first, then the time segments for those tasks,
 * together with the custom-field columns, the column menus and saved views. RefreshTasks retrieves
 * tasks inside WPF.Disjoin and replaces TaskPaneTasks. A one-shot DataLoaded hook then calls
 * RefreshTime, which queries times for the chosen tasks and date range, replaces TimePaneTimes and
 * refreshes time stats. During these reloads the selection and save-view handlers are detached and
 * reattached afterwards, so layout and selection changes made by loading don't save the view or
 * start another refresh. ApplyView uses the same suspend/resume pairing around View.Apply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Aristotle.Client;
using Artemis.DataStore;
using Garsalin;
using Microsoft.Win32;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Artemis
{
    public partial class TaskList : Window, ILocalized
	{
		#region Events and Handlers

		/// <summary>
		/// Re-notifies the rows of both the newly active and the previously active task or time, so
		/// the old highlight is cleared and the new one is drawn. For example, if timing moves from
		/// task A to task B, both rows are notified. Task rows are wrapped in EditItem/CommitEdit
		/// on the grid's Items. Time rows are only notified.
		/// </summary>
		private void Timing_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var timing = Artemis.Background.GetInstance<Timing>();

			if (App.Config.TimingFlashTimedTask || App.Config.TimingFlashTimedSegment)
				WPF.Join(() =>
				{
					if (e.PropertyName == "ActiveTaskId" && App.Config.TimingFlashTimedTask)
					{
						var restyledTasks = TaskPaneTasks.Where(t => t.Id == timing.ActiveTaskId || t.Id == LastTimedTask);

						if (restyledTasks.Any())
						{
							var editable = this.taskGridView.Items;

							restyledTasks.Each(t =>
							{
								editable.EditItem(t);
								TaskPaneTasks.NotifyItemChanged(t);
							});

							editable.CommitEdit();
						}

						// Remembered so the next change can restyle this row back. It is only
						// updated while TimingFlashTimedTask is on.
						LastTimedTask = timing.ActiveTaskId;
					}
					else if (e.PropertyName == "ActiveTimeId" && App.Config.TimingFlashTimedSegment)
					{
						var restyledTimes = TimePaneTimes.Where(t => t.Id == timing.ActiveTimeId || t.Id == LastTimedTime);

						if (restyledTimes.Any())
							restyledTimes.Each(t => TimePaneTimes.NotifyItemChanged(t));

						LastTimedTime = timing.ActiveTimeId;
					}
                });
		}

        /// <summary>
        /// Detaches the handlers that react to selection and date-range changes. Calls must
        /// alternate with ResumeRangeSelectionRefreshes: each resume adds one more subscription, so
        /// two resumes in a row make each handler run twice.
        /// </summary>
        private void SuspendRangeSelectionRefreshes()
        {
            this.taskGridView.SelectionChanged -= taskGridView_SelectionChanged;
            this.fromDate.SelectionChanged -= fromDate_SelectionChanged;
            this.toDate.SelectionChanged -= toDate_SelectionChanged;
        }

        private void ResumeRangeSelectionRefreshes()
        {
            this.taskGridView.SelectionChanged += taskGridView_SelectionChanged;
            this.fromDate.SelectionChanged += fromDate_SelectionChanged;
            this.toDate.SelectionChanged += toDate_SelectionChanged;
        }

        /// <summary>
        /// Applies a saved view to both grids. Save triggers stay detached until View.Apply's
        /// completion callback runs. That callback clears the busy flags, reattaches the triggers,
        /// updates filter state and reloads times. Only when viewName is non-null does it award the
        /// achievement and save the view. onFinished runs last.
        /// </summary>
        private void ApplyView(string viewName = null, bool setBusy = true, ViewGroupStateApplication groupStateApplication = ViewGroupStateApplication.Include, Action onFinished = null)
		{
			WPF.Join(() =>
			{
				if (setBusy)
				{
					this.timeGridView.IsBusy = taskGridView.IsBusy = true;
				}

				// Without this, every column, sort, group and filter change made while the view is
				// applied would reach the save handlers one by one.
				SuspendSaveViewTriggers();

				View.Apply(viewName, taskGridView, timeGridView, timePaneGridRow, groupStateApplication,
					() => WPF.Join(() =>
					{
						WPF.DoEvents();

						if (setBusy)
						{
                            timeGridView.IsBusy = taskGridView.IsBusy = false;
						}

						ResumeSaveViewTriggers();
						UpdateFilteringState();
						RefreshTime();

						if (viewName != null)
						{
							Achievement.Award(Achievements.RestoreView);
							SaveView();
						}

						if (onFinished != null)
							onFinished();
					}));
			});
		}

        /// <summary>
        /// Must list exactly the same grid events as SuspendSaveViewTriggers. A handler missing
        /// from either list stays detached or gets attached twice.
        /// </summary>
        private void ResumeSaveViewTriggers()
        {
            this.taskGridView.ColumnReordered += taskGridView_ColumnReordered;
            this.taskGridView.ColumnWidthChanged += taskGridView_ColumnWidthChanged;
            this.taskGridView.Filtered += taskGridView_Filtered;
            this.taskGridView.Grouped += taskGridView_Grouped;
            this.taskGridView.GroupRowIsExpandedChanged += taskGridView_GroupRowIsExpandedChanged;
            this.taskGridView.Sorted += taskGridView_Sorted;

            this.timeGridView.ColumnReordered += timeGridView_ColumnReordered;
            this.timeGridView.ColumnWidthChanged += timeGridView_ColumnWidthChanged;
            this.timeGridView.Filtered += timeGridView_Filtered;
            this.timeGridView.Sorted += timeGridView_Sorted;
        }

        private void SuspendSaveViewTriggers()
        {
            this.taskGridView.ColumnReordered -= taskGridView_ColumnReordered;
            this.taskGridView.ColumnWidthChanged -= taskGridView_ColumnWidthChanged;
            this.taskGridView.Filtered -= taskGridView_Filtered;
            this.taskGridView.Grouped -= taskGridView_Grouped;
            this.taskGridView.GroupRowIsExpandedChanged -= taskGridView_GroupRowIsExpandedChanged;
            this.taskGridView.Sorted -= taskGridView_Sorted;

            this.timeGridView.ColumnReordered -= timeGridView_ColumnReordered;
            this.timeGridView.ColumnWidthChanged -= timeGridView_ColumnWidthChanged;
            this.timeGridView.Filtered -= timeGridView_Filtered;
            this.timeGridView.Sorted -= timeGridView_Sorted;
        }

        /// <summary>
        /// Recomputes each task's temporal properties against a reference date. Nothing happens
        /// while the task grid is busy.
        /// </summary>
        private void RefreshTaskTemporalFields()
        {
            WPF.Join(() =>
            {
                if (!this.taskGridView.IsBusy)
                {
                    // Blank or whitespace-only search text uses CompleteSinceWhen; any search text
                    // switches to the fixed date. RefreshTasks makes the same choice, and the two
                    // must match.
                    var referenceDate = (this.quickSearch.Text.Trim() == string.Empty) ? this.CompleteSinceWhen : new DateTime(2000, 1, 1);

                    TaskPaneTasks.Each(t => t.UpdateTemporalProperties(referenceDate));
                }
            });
        }

		/// <summary>
		/// Rebuilds the custom-field columns and the three column menus. Custom fields are
		/// retrieved in name order. Every column past TaskGridDefaultColumnCount is removed and one
		/// hidden column is added per field. Then all headed columns are grouped by tag into menu
		/// items. onFinished runs after the WPF.Join call, inside the Disjoin work.
		/// </summary>
		private void RefreshTaskColumns(Action onFinished = null)
		{
			WPF.Disjoin(() =>
			{
				var customFields = App
					.CustomFieldInterlocker
					.Retrieve()
					.OrderBy(cf => cf.Name);

				WPF.Join(() =>
				{
					// Always removes at the same index until the count falls back. For example,
					// with a default count of 15 and 18 columns, index 15 is removed three times.
					while (taskGridView.Columns.Count > TaskGridDefaultColumnCount)
					{
						taskGridView.Columns.RemoveAt(TaskGridDefaultColumnCount);
					}

					foreach (var currentCustomField in customFields)
					{
						var dataItemId = currentCustomField.Id;

						// Tag holds the field's Guid, which is what later sorts this column into
						// the custom-field menu. TargetNullValue shows a blank cell when a task
						// has no value for the field.
						taskGridView.Columns.Add(new GridViewDataColumn
						                         	{
						                         		UniqueName = currentCustomField.Id.ToString(),
						                         		Header = currentCustomField.Name,
						                         		Width = 100,
						                         		IsVisible = false,
						                         		DataMemberBinding =
						                         			new Binding
						                         				{ Path = new PropertyPath(string.Format(@"BindingCustomValues[{0}]", dataItemId)), TargetNullValue = "" },
						                         		Tag = dataItemId
						                         	});
					}

					// Get fields, in order.

					var gridColumns = taskGridView
						.Columns
						.Cast<Telerik.Windows.Controls.GridViewColumn>()
						.Where(c => c.Header != null)
						.OrderBy(c => c.Header as string)
						.GroupBy(c => (c.Tag is Guid) ? "cf" : ((string)c.Tag).Substring(0, 2))
						.ToList();

					// Reset things.

					BuiltInColumnRadMenuItems.Clear();
					DynamicColumnRadMenuItems.Clear();
					CustomFieldColumnRadMenuItems.Clear();

					// Put fields where they belong.

					foreach (var currentGridColumn in gridColumns)
					{
						// The grouping above keys Guid tags as "cf" and other tags by their first
						// two characters, so every headed column's Tag must be a Guid or a string
						// of at least two characters. Otherwise the cast or Substring throws.
						ObservableRangeCollection<RadMenuItem> parentCollection = null;

						// "bi" goes to the built-in menu and "dy" to the dynamic menu. Every other
						// key, including "cf", goes to the custom-field menu. For example, a tag
						// starting "bi" lands in BuiltInColumnRadMenuItems.
						if (currentGridColumn.Key == "bi")
							parentCollection = BuiltInColumnRadMenuItems;
						else if (currentGridColumn.Key == "dy")
							parentCollection = DynamicColumnRadMenuItems;
						else
							parentCollection = CustomFieldColumnRadMenuItems;

						parentCollection.AddRange(
							currentGridColumn.Select(c =>
							{
								var currentRadMenu = new RadMenuItem
								{
									Header = c.Header,
									IsCheckable = true
								};

								// The two-way binding to the column's IsVisible makes the check
								// mark and the column's visibility follow each other in both
								// directions.
								currentRadMenu.SetBinding(RadMenuItem.IsCheckedProperty,
									new Binding {Path = new PropertyPath("IsVisible"), Source = c, Mode = BindingMode.TwoWay});
									
								currentRadMenu.Click += (sender, e) =>
								{
									UpdateFilteringState();
									SaveView();
								};

								return currentRadMenu;
							}));
					}
				});

				if (onFinished != null)
					onFinished();
			});
		}

		/// <summary>
		/// Reloads all tasks, then times. Selection handling and save triggers stay detached from
		/// the start until the grid reports the new data loaded.
		/// </summary>
		private void RefreshTasks(bool setBusy = true, Action onFinished = null)
		{
			WPF.Join(() =>
			{
                // Avoids RadGridView/me fighting over selection.

                this.taskGridView.SelectionChanged -= taskGridView_SelectionChanged;

				SuspendSaveViewTriggers();   // Can't refresh and devs imposed certain MUST NOT save orders.

				// Cleared while the handler is detached, so this raises no refresh. Afterwards
				// TaskIdsForTime falls back to every task in the grid.
				this.taskGridView.SelectedItems.Clear();

                // Evaluated here, before Disjoin, so the retrieved tasks use the search state from
                // the moment of the call.
                var referenceDate = (this.quickSearch.Text.Trim() == string.Empty) ? this.CompleteSinceWhen : new DateTime(2000, 1, 1);

				WPF.Disjoin(() =>
				{
					var tasks = App.TaskInterlocker.Retrieve();

                    tasks.Each(t => t.UpdateTemporalProperties(referenceDate));

					WPF.Join(() =>
					{

						// Registered before Replace so the DataLoaded raised by the replacement is
						// caught. The hook reattaches what was detached above, then loads times.
						AfterNextTasksChange(() =>
						{
						    RefreshTaskTemporalFields();
						    WPF.DoEvents();
						    this.taskGridView.SelectionChanged += taskGridView_SelectionChanged;
						    ResumeSaveViewTriggers();
						    WPF.Disjoin(() => RefreshTime(setBusy, onFinished));
						});

						TaskPaneTasks.Replace(tasks);
					});
				});
			});
		}

		/// <summary>
		/// One-shot hook: the handler removes itself after running action, so it fires on the next
		/// DataLoaded only.
		/// </summary>
		private void AfterNextTasksChange(Action action)
		{
			WPF.Join(() =>
			{
				EventHandler<EventArgs> dataLoaded = null;
				dataLoaded = (sndr, evtArgs) =>
				{
					action();

					this.taskGridView.DataLoaded -= dataLoaded;
				};
				
				this.taskGridView.DataLoaded += dataLoaded;
			});
		}

        private void AfterNextTimesChange(Action action)
        {
            WPF.Join(() =>
            {
                EventHandler<EventArgs> dataLoaded = null;
                dataLoaded = (sndr, evtArgs) =>
                {
                    action();

                    this.timeGridView.DataLoaded -= dataLoaded;
                };

                this.timeGridView.DataLoaded += dataLoaded;
            });
        }
        
        /// <summary>
        /// Selected tasks if any are selected, otherwise every item in the task grid. It is empty
        /// when the grid has no items.
        /// </summary>
        public IEnumerable<Guid> TaskIdsForTime
        {
            get
            {
                return
                    ((this.taskGridView.SelectedItems.Count == 0) ?
                      this.taskGridView.Items.Cast<Task>() :
                      this.taskGridView.SelectedItems.Cast<Task>()).Select(t => t.Id);
            }
        }

        /// <summary>
        /// Loads the time segments for TaskIdsForTime within the FromDate–ToDate range. When the
        /// grid reports them loaded, it refreshes time stats and then calls onFinished.
        /// </summary>
        private void RefreshTime(bool setBusy = true, Action onFinished = null)
		{
			WPF.Join(() =>
			{
                // Avoids RadGridView/me fighting over selection.

                this.timeGridView.SelectedItems.Clear();

				// Task ids and dates are captured here, before Disjoin, so the query uses the
				// state at the time of the call.
				var taskIdsArray = TaskIdsForTime.ToArray();

				var fromDate = this.FromDate;
				var toDate = this.ToDate;

				WPF.Disjoin(() =>
				{
					// With no task ids, no query is made, since the IN list would be empty.
					// Otherwise a segment qualifies if it overlaps the range: one starting before
					// fromDate but ending after it is included.
					var times =
						(taskIdsArray.Length == 0) ?
							Enumerable.Empty<Time>() :
							App.TimeInterlocker.Retrieve
							(
								"i.TaskId IN (" + string.Join(", ", taskIdsArray.Select(i => "'" + i + "'")) + ") AND" +
								" i.[Start] <= @toDate AND i.[End] >= @fromDate", new Dictionary<string, object>
								{
									{"@toDate", toDate},
									{"@fromDate", fromDate}
								}
							);

					WPF.Join(() =>
					{
						// Registered before Replace, as in RefreshTasks, so the load raised by the
						// replacement triggers the stats refresh.
						AfterNextTimesChange(() =>
						{
							RefreshTimeStats();

							if (onFinished != null)
								WPF.Disjoin(() => onFinished());
						});

						TimePaneTimes.Replace(times);
					});
				});
			});
		}

		private void menuGrindstoneExitGrindstone_Click(object sender, RoutedEventArgs e)
		{
			App.StaticShutdown();
		}

		private void menuHelpAboutGrindstone_Click(object sender, RoutedEventArgs e)
		{
			var currentAboutDialog = new AboutDialog();

			currentAboutDialog.Owner = this;
			currentAboutDialog.ShowDialog();
		}

		/// <summary>
		/// Always stores the keep-on-top choice. When App.CancelCloses is set, the close is
		/// cancelled and the window is only hidden, with every subscription and updater left in
		/// place. Otherwise the timing subscription is removed, compiled filters are cleared, and
		/// each updater is disposed and nulled so a later close won't dispose it again.
		/// </summary>
		private void Window_Closing(object sender, CancelEventArgs e)
		{
			App.Config.KeepTaskListOnTop = this.menuGrindstoneKeepOnTop.IsChecked;

            if (App.CancelCloses)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                Artemis.Background.GetInstance<Timing>().PropertyChanged -= Timing_PropertyChanged;

                ReleaseActions.Each();
                ReleaseActions.Clear();

                if (this.FilterStatusUpdater != null)
                {
                    this.FilterStatusUpdater.Dispose();
                    this.FilterStatusUpdater = null;
                }

                this.CompiledTaskColumnFilters.Clear();
                this.CompiledTimeColumnFilters.Clear();

                if (this.TaskTemporalFieldUpdater != null)
                {
                    this.TaskTemporalFieldUpdater.Dispose();
                    this.TaskTemporalFieldUpdater = null;
                }

                if (this.TaskUpdater != null)
                {
                    this.TaskUpdater.Dispose();
                    this.TaskUpdater = null;
                }

                if (this.TimeUpdater != null)
                {
                    this.TimeUpdater.Dispose();
                    this.TimeUpdater = null;
                }
            }
		}

        private void menuReportsBreakdown_Click(object sender, RoutedEventArgs e)
        {
            App.ShowSingleWindow<Breakdown>();
        }

        /// <summary>
        /// The dialog opens only from SaveView's callback, after the current layout has been saved.
        /// </summary>
        private void menuGrindstoneCustomFields_Click(object sender, RoutedEventArgs e)
        {
            SaveView(() =>
                {
                    CustomFieldsDialog.Present(this);
                });
        }

		#endregion

		#region ILocalized Members

		/// <summary>
		/// Main text is refreshed before the column headers.
		/// </summary>
		public void RefreshLocale()
		{
			RefreshLocaleMain();
			RefreshLocaleColumns();
		}

		#endregion


		/// <summary>
		/// Only the built-in column headers come from Strings. Custom-field columns keep the field
		/// names set in RefreshTaskColumns.
		/// </summary>
		private void RefreshLocaleColumns()
		{
			this.taskName.Header = Strings.TaskList_TaskColumn_Name;
			this.taskNotes.Header = Strings.TaskList_TaskColumn_Notes;
			this.taskDue.Header = Strings.TaskList_TaskColumn_Due;
			this.taskComplete.Header = Strings.TaskList_TaskColumn_Complete;
			this.taskEstimate.Header = Strings.TaskList_TaskColumn_Estimate;
			this.taskRate.Header = Strings.TaskList_TaskColumn_Rate;
			this.taskEarliestTimeStart.Header = Strings.TaskList_TaskColumn_EarliestTimeStart;
			this.taskLatestTimeEnd.Header = Strings.TaskList_TaskColumn_LatestTimeEnd;
			this.taskTimeSinceComplete.Header = Strings.TaskList_TaskColumn_TimeSinceComplete;
			this.taskTimeUntilDue.Header = Strings.TaskList_TaskColumn_TimeUntilDue;
			this.taskTotalCharge.Header = Strings.TaskList_TaskColumn_TotalCharge;
			this.taskTotalChargeDuration.Header = Strings.TaskList_TaskColumn_TotalChargeDuration;
			this.taskTotalDuration.Header = Strings.TaskList_TaskColumn_TotalDuration;

			this.timeTask.Header = Strings.TaskList_TimeColumn_Task;
			this.timeStart.Header = Strings.TaskList_TimeColumn_Start;
			this.timeEnd.Header = Strings.TaskList_TimeColumn_End;
			this.timeNotes.Header = Strings.TaskList_TimeColumn_Notes;
			this.timeDuration.Header = Strings.TaskList_TimeColumn_Duration;
			this.timeCharge.Header = Strings.TaskList_TimeColumn_Charge;
			this.timeChargeDuration.Header = Strings.TaskList_TimeColumn_ChargeDuration;
		}
	}
}
