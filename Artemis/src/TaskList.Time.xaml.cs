/*
 * Runs the task and time grids of the TaskList window. It reloads saved views, columns and tasks
 * in nested callbacks, tracks and clears filters, and adds, edits and deletes time. It starts and
 * stops timing, keeps the from/to pickers in order, and broadcasts the selected tasks with the
 * date range. UpdateDates fills FromDate and ToDate, which BroadcastRangeSelection reads, so each
 * date handler calls them in that order. A filter change, column reorder or resize, sort or
 * splitter drag clears the view dropdown and calls SaveView(null), which stores the layout under
 * no name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Garsalin;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Aristotle.Client;
using Artemis.DataStore;
using Artemis.Localization;
using Telerik.Windows.Controls.ScheduleView;
using Artemis.VectorGraphics;
using GroupDescriptor = Telerik.Windows.Data.GroupDescriptor;
using SortDescriptor = Telerik.Windows.Data.SortDescriptor;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace Artemis
{
	/// <summary>
	/// Interaction logic for TaskList.xaml
	/// </summary>
	public partial class TaskList : Window, ILocalized
	{
		/// <summary>
		/// Each step starts only from the previous step's callback: the view list, then task
		/// columns, then ApplyView with ViewGroupStateApplication.Exclude, then RefreshTasks, then
		/// ApplyView again with Exclusive, and finally the pending selection. The second ApplyView
		/// runs only after the tasks have been reloaded.
		/// </summary>
		public void RefreshAll()
		{
			WPF.Join(() =>
			{
				// Being paired is taken to mean only that a client access key is present; a null
				// key reads as unpaired.
				PairedToTaskForce = App.ClientAccessKey != null;

				RefreshUnsubmittedTime();
				// Both grids are marked busy before the reload. While taskGridView.IsBusy is true,
				// UpdateFilteringState skips syncing the hide-completed menu item. While
				// timeGridView is busy, double-clicking a time row does nothing.
				taskGridView.IsBusy = true; // workaround for Telerik bug where filters column doesn't draw
				timeGridView.IsBusy = true; // workaround for Telerik bug where filters column doesn't draw

				// Locale-specific UI fixes
				RefreshLocaleColumns();

				// Apply view
				RefreshViews(() =>
				{
					RefreshTaskColumns(() =>
					{
						ApplyView(null, false, ViewGroupStateApplication.Exclude, () =>
						{
							RefreshTasks(false, () =>
							{
								ApplyView(null, true, ViewGroupStateApplication.Exclusive, () =>
								{
									// Select-on-refresh, once the tasks are in
									if (SelectTaskOnRefresh != null)
									{
										// The pending id is matched against TaskPaneTasks. If no
										// task has it, nothing is selected, but the id is still
										// cleared below so a later refresh doesn't try again.
										Task t = TaskPaneTasks.FirstOrDefault(t2 => t2.Id == SelectTaskOnRefresh);
										if (t != null)
										{
											taskGridView.Select(new[] { t });
										}
										SelectTaskOnRefresh = null;
									}
								});

							});
						});
					});
				});
			});
		}

		/// <summary>
		/// The SQL drops empty and null names and sorts by name, so the dropdown only holds named
		/// views in alphabetical order. onFinish is called after the WPF.Join call that assigns
		/// ItemsSource. SaveViewUI relies on this to select a view it just created.
		/// </summary>
		private void RefreshViews(Action onFinish = null)
		{
			WPF.Disjoin(() =>
			{
				List<string> viewNames = new List<string>();

				App.ExecuteDataStoreOperation(db =>
				{
					using (SqlCeCommand cmd = db.CreateCommand())
					using (SqlCeDataAdapter da = new SqlCeDataAdapter(cmd))
					using (DataTable dt = new DataTable())
					{
						cmd.CommandText = "SELECT Name FROM Views WHERE Name <> '' AND Name IS NOT NULL ORDER BY Name";
						da.Fill(dt);

						foreach (DataRow dr in dt.Rows)
						{
							// Column 0 is Name, the only column the query returns.
							viewNames.Add(dr.GetValue<string>(0));
						}
					}
				});

				WPF.Join(() =>
				{
					viewDropdown.ItemsSource = viewNames;
				});

				if (onFinish != null)
				{
					onFinish();
				}
			});
		}

		private void menuViewClearFilters_Click(object sender, RoutedEventArgs e)
		{
			ClearFilters();
		}

		/// <summary>
		/// The achievement is only awarded when something was actually filtered. Notifications are
		/// suspended around each grid's changes so all columns and the quick search are cleared as
		/// one batch. The dyTimeSinceComplete column is skipped because its filter drives the
		/// automatically-hide-completed-tasks menu item, so that setting survives.
		/// </summary>
		private void ClearFilters()
		{
			if (AnyFilters)
			{
				Achievement.Award(Achievements.ClearFilters);
			}

			taskGridView.FilterDescriptors.SuspendNotifications();
			taskGridView.Columns.OfType<GridViewDataColumn>().Where(c => c.Tag as string != "dyTimeSinceComplete").Each(c => 
			{
				c.ClearFilters();
			});
			quickSearch.Text = "";
			taskGridView.FilterDescriptors.ResumeNotifications();

			timeGridView.FilterDescriptors.SuspendNotifications();
			timeGridView.Columns.Cast<GridViewColumn>().Each(c =>
			{
				c.ClearFilters();
			});
			timeGridView.FilterDescriptors.ResumeNotifications();

			// With the filters cleared, the flags are recomputed and the time pane reloaded. The
			// named view is dropped because the layout no longer matches it, and the layout is
			// saved unnamed.
			UpdateFilteringState();
			RefreshTime(true);
			UnsetView();
			SaveView(null);
		}

		private void toolbarClearFilters_Click(object sender, RoutedEventArgs e)
		{
			ClearFilters();
		}

		/// <summary>
		/// Filtering tasks changes which time is shown, so both compiled filter caches are thrown
		/// away. A quick-search filter resets the one-shot flag and returns before the state update
		/// and view save.
		/// </summary>
		private void taskGridView_Filtered(object sender, GridViewFilteredEventArgs e)
		{
			CompiledTaskColumnFilters.Clear();
			CompiledTimeColumnFilters.Clear();
			
			// Don't save view for quick search filtering
			if (NextFilterIsQuickSearch)
			{
				NextFilterIsQuickSearch = false;
				return;
			}

			UpdateFilteringState();
			RefreshTime(true);
			UnsetView();
			SaveView(null);
		}

		/// <summary>
		/// AnyFilters is true when any task column other than dyTimeSinceComplete is filtered, or
		/// any time column is filtered, or the quick search has text. HiddenFilters and
		/// TimeHiddenFilters flag active filters on columns that aren't visible. First requires a
		/// dyTimeSinceComplete column to exist.
		/// </summary>
		private void UpdateFilteringState()
		{
			AnyFilters =
				taskGridView.Columns.OfType<GridViewDataColumn>().Where(c => c.Tag as string != "dyTimeSinceComplete").Any(c => c.ColumnFilterDescriptor.IsActive) ||
				timeGridView.Columns.Cast<GridViewColumn>().Any(c => c.ColumnFilterDescriptor.IsActive) ||
				!string.IsNullOrEmpty(quickSearch.Text);

			HiddenFilters = taskGridView.Columns.OfType<GridViewColumn>().Where(c => c.Tag as string != "dyTimeSinceComplete").Any(c => !c.IsVisible && c.ColumnFilterDescriptor.IsActive);
			TimeHiddenFilters = timeGridView.Columns.Cast<GridViewColumn>().Any(c => !c.IsVisible && c.ColumnFilterDescriptor.IsActive);

			if (!taskGridView.IsBusy)
			{
				GridViewDataColumn dyColumn = taskGridView.Columns.OfType<GridViewDataColumn>().First(
					c => c.Tag as string == "dyTimeSinceComplete");
				IColumnFilterDescriptor dyColumnFilter = dyColumn.ColumnFilterDescriptor;

				menuTasksAutomaticallyHideCompletedTasks.IsChecked = dyColumnFilter.IsActive;
			}

			if (AnyFilters)
			{
				Achievement.Award(Achievements.FirstFilter);
			}
		}

		/// <summary>
		/// The current layout is saved before the database dialog opens.
		/// </summary>
		private void menuGrindstoneDatabaseSetup_Click(object sender, RoutedEventArgs e)
		{
			SaveView(() =>
			{
				App.SelectDatabase(this);
			});
		}

		/// <summary>
		/// Nothing happens if background operations can't be suspended. The pairing dialog runs
		/// with them suspended. RefreshAll afterwards re-reads ClientAccessKey into
		/// PairedToTaskForce. Submission only follows when the dialog returns true.
		/// </summary>
		private void menuGrindstoneTaskForceSyncSetupPairing_Click(object sender, RoutedEventArgs e)
		{
			if (App.SuspendBackgroundOperations(this))
			{
				bool shouldSubmitAfterPairing = SetupPairingDialog.Present(this);
				App.ResumeBackgroundOperations();

				RefreshAll();

				if (shouldSubmitAfterPairing)
				{
					SubmitToTaskForce(true);
				}
			}
		}

		private void menuGrindstoneAchievements_Click(object sender, RoutedEventArgs e)
		{
			Achievement.Award(Achievements.DiscoverAchievementList);
			AchievementScoresDialog.Present(this);
		}

		/// <summary>
		/// The new task selection is broadcast along with the current date range, and the time pane
		/// is reloaded for it.
		/// </summary>
		private void taskGridView_SelectionChanged(object sender, SelectionChangeEventArgs e)
		{
			BroadcastRangeSelection();
			RefreshTime(true);
		}

		/// <summary>
		/// Row clicks set Handled in timeGridView_Row_MouseDown, so this clears the selection for
		/// clicks that aren't consumed by a row.
		/// </summary>
		void timeGridView_MouseDown(object sender, MouseButtonEventArgs e)
		{
			timeGridView.SelectedItems.Clear();
		}

		/// <summary>
		/// Only the time cache is cleared here, and unlike task filtering this doesn't reload the
		/// time pane.
		/// </summary>
		private void timeGridView_Filtered(object sender, GridViewFilteredEventArgs e)
		{
			CompiledTimeColumnFilters.Clear();
			UpdateFilteringState();
			UnsetView();
			SaveView(null);
		}

		private void menuTimeManuallyAddTime_Click(object sender, RoutedEventArgs e)
		{
			ManuallyAddTime();
		}

		/// <summary>
		/// Only the first selected task is used. With no task selected, no dialog opens.
		/// </summary>
		private void ManuallyAddTime()
		{
			if (taskGridView.SelectedItems.Count == 0)
			{
				return;
			}

			TimeDialog.Present(this, taskGridView.SelectedItems.Cast<Task>().First().Id);
		}

		private void toolbarManuallyAddTime_Click(object sender, RoutedEventArgs e)
		{
			ManuallyAddTime();
		}

		private void menuTimeModifyTime_Click(object sender, RoutedEventArgs e)
		{
			ModifyTime();
		}

		private void ModifyTime()
		{
			if (timeGridView.SelectedItems.Count == 0)
			{
				return;
			}

			// The first selected time entry is passed for editing, with no task id.
			TimeDialog.Present(this, null, timeGridView.SelectedItems.Cast<Time>().First());
		}

		private void toolbarModifyTime_Click(object sender, RoutedEventArgs e)
		{
			ModifyTime();
		}

		void timeGridView_RowLoaded(object sender, RowLoadedEventArgs e)
		{
			e.Row.MouseDown += new MouseButtonEventHandler(timeGridView_Row_MouseDown);
			e.Row.MouseDoubleClick += new MouseButtonEventHandler(timeGridView_Row_MouseDoubleClick);
		}

		void timeGridView_Row_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Handled is set even when busy, so the double-click goes no further either way.
			if (!timeGridView.IsBusy)
			{
				ModifyTime();
			}
			e.Handled = true;
		}

		void timeGridView_Row_MouseDown(object sender, MouseButtonEventArgs e)
		{
			GridViewRow row = sender as GridViewRow;
			if (row == null)
			{
				return;
			}

			// A multi-selection is kept when a selected row is clicked with a modifier or a
			// non-left button. For example, with three rows selected, right-clicking one keeps all
			// three, while a plain left-click leaves only that row. Clicking an unselected row
			// always makes it the only selection.
			if (!row.IsSelected || (e.ChangedButton == MouseButton.Left && System.Windows.Input.Keyboard.Modifiers == ModifierKeys.None))
			{
				timeGridView.SelectedItems.Clear();
				row.IsSelected = true;
			}
			e.Handled = true;
		}

		private void DeleteTime()
		{
			if (timeGridView.SelectedItems.Count > 0)
			{
				if (WarningDialog.Present(this, Strings.Time_DeleteConfirm_Caption, Strings.Time_DeleteConfirm_Message) == WarningDialog.Result.Ok)
				{
					// Every selected entry is deleted by id after a single confirmation.
					App.TimeInterlocker.Delete(timeGridView.SelectedItems.Cast<Time>().Select(t => t.Id), false);
				}
			}
		}

		private void menuTimeDeleteTime_Click(object sender, RoutedEventArgs e)
		{
			DeleteTime();
		}

		private void toolbarDeleteTime_Click(object sender, RoutedEventArgs e)
		{
			DeleteTime();
		}

		private void taskContextManuallyAddTime_Click(object sender, RoutedEventArgs e)
		{
			ManuallyAddTime();
		}

		private void timeContextModifyTime_Click(object sender, RoutedEventArgs e)
		{
			ModifyTime();
		}

		private void timeContextDeleteTime_Click(object sender, RoutedEventArgs e)
		{
			DeleteTime();
		}

		/// <summary>
		/// The date is first clamped into the SQL Server range. Each reassignment is wrapped in
		/// Suspend/ResumeRangeSelectionRefreshes, and the end date is pulled forward when the start
		/// passes it. For example, a start of day 10 with an end of day 5 moves the end to day 10.
		/// </summary>
		private void fromDate_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!fromDate.SelectedDate.IsSqlServerRangeConstrained())
			{
				SuspendRangeSelectionRefreshes();
				fromDate.SelectedDate = fromDate.SelectedDate.ApplySqlServerRangeConstraint();
				ResumeRangeSelectionRefreshes();
			}

			if (fromDate.SelectedDate > toDate.SelectedDate)
			{
				SuspendRangeSelectionRefreshes();
				toDate.SelectedDate = fromDate.SelectedDate;
				ResumeRangeSelectionRefreshes();
			}
			UpdateDates();
			BroadcastRangeSelection();
			RefreshTime(true);
		}

		private void BroadcastRangeSelection()
		{
			// Completion cutoff is the chosen start day at the current time of day, not midnight;
			// the broadcast range below uses whole dates only, the range UpdateDates made (an empty
			// box is an open end; ToDate is exclusive, so the last day is the day before it).
			CompleteSinceWhen = FromDate.Date + DateTime.Now.TimeOfDay;
			// Only the ids of selected tasks go with the range; with nothing selected the array is
			// empty.
			App.RangeSelection.SetValue(new System.Tuple<Guid[], DateTime, DateTime>(
				taskGridView.SelectedItems.Cast<Task>().Select(t => t.Id).ToArray(),
				FromDate.Date,
				ToDate.AddDays(-1).Date), RangeSelectionRegistrationId);
		}

		/// <summary>
		/// Mirrors fromDate_SelectionChanged: clamp, then pull the start date back if it is after
		/// the new end date, then update, broadcast and refresh.
		/// </summary>
		void toDate_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!toDate.SelectedDate.IsSqlServerRangeConstrained())
			{
				// Prevent overflow errors in the database controls by applying a
				// cap here. If you store large dates in the database using a
				// backend that supports them, then overflow errors will occur in
				// Grindstone 3.
				SuspendRangeSelectionRefreshes();
				toDate.SelectedDate = toDate.SelectedDate.ApplySqlServerRangeConstraint();
				ResumeRangeSelectionRefreshes();
			}
			if (toDate.SelectedDate < fromDate.SelectedDate)
			{
				SuspendRangeSelectionRefreshes();
				fromDate.SelectedDate = toDate.SelectedDate;
				ResumeRangeSelectionRefreshes();
			}
			UpdateDates();
			BroadcastRangeSelection();
			RefreshTime(true);
		}

		private DateTime FromDate { get; set; }
		private DateTime ToDate { get; set; }

		/// <summary>
		/// An empty start becomes DateTime.MinValue. The end is made exclusive by adding one day,
		/// so a last day of 7 becomes 8. An empty end starts at MaxValue less two days, so adding
		/// one gives MaxValue less one day without overflowing.
		/// </summary>
		private void UpdateDates()
		{
			FromDate = fromDate.SelectedDate ?? DateTime.MinValue;
			ToDate = (toDate.SelectedDate ?? DateTime.MaxValue.AddDays(-2)).AddDays(1);
		}

		private void menuTimeStartTiming_Click(object sender, RoutedEventArgs e)
		{
			StartTiming();
		}

		/// <summary>
		/// With no selection, DoEvents lets pending UI work, such as a click's selection change,
		/// finish before checking again. Timing then starts for the first selected task through the
		/// shared Timing instance.
		/// </summary>
		private void StartTiming()
		{
			if (taskGridView.SelectedItems.Count == 0)
			{
				WPF.DoEvents();
				if (taskGridView.SelectedItems.Count == 0)
				{
					return;
				}
			}
			Timing t = Artemis.Background.GetInstance<Timing>();
			t.Start(taskGridView.SelectedItems.Cast<Task>().First().Id);
		}

		private void toolbarStartTiming_Click(object sender, RoutedEventArgs e)
		{
			StartTiming();
		}

		private void taskContentStartTiming_Click(object sender, RoutedEventArgs e)
		{
			StartTiming();
		}

		private void menuTimeStartTimingAndHide_Click(object sender, RoutedEventArgs e)
		{
			StartTimingAndHide();
		}

		/// <summary>
		/// The window only closes if a task is selected and the Timing instance is active
		/// afterwards, so if timing fails to start the list stays open.
		/// </summary>
		private void StartTimingAndHide()
		{
			StartTiming();
			if (taskGridView.SelectedItems.Count > 0 && Artemis.Background.GetInstance<Timing>().IsActive)
			{
				Close();
			}
		}

		private void menuTimeStopTiming_Click(object sender, RoutedEventArgs e)
		{
			StopTiming();
		}

		private static void StopTiming()
		{
			Timing t = Artemis.Background.GetInstance<Timing>();
			t.Stop(false);
		}

		private void toolbarStopTiming_Click(object sender, RoutedEventArgs e)
		{
			StopTiming();
		}

		private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (IsLoaded && (bool)e.NewValue) // TaskList was just re-displayed after a close
			{
				// Although the range of the date picker can be reset when TaskList is
				// re-displayed occasionally, the values of the underlying StartDate and
				// StopDate dependency properties are not cleared. But the DateRange
				// command _is_ cleared and _must_ be manually set before changing
				// Timing.TheView.DateRange or nothing happens, though no exception is
				// thrown.
				Artemis.Background.GetInstance<Timing>().ResetDateRange();
			}
		}

		private void menuViewSaveView_Click(object sender, RoutedEventArgs e)
		{
			SaveViewUI();
		}

		/// <summary>
		/// A null name means the input box was cancelled. Save triggers stay suspended until
		/// View.Save's callback resumes them. The dropdown is then reloaded and the new name
		/// selected, which applies that view through viewDropdown_SelectionChanged.
		/// </summary>
		private void SaveViewUI()
		{
			string viewName = InputBoxDialog.Present(this, Strings.SaveView_Title, Strings.SaveView_Instructions, typeof(DeskLampDisk), "");
			if (viewName != null)
			{
				SuspendSaveViewTriggers();
				View.Save(viewName, taskGridView, timeGridView, timePaneGridRow, () =>
				{
					ResumeSaveViewTriggers();
					Achievement.Award(Achievements.SaveView);
					RefreshViews(() =>
					{
						WPF.Join(() =>
						{
							viewDropdown.SelectedItem = viewName;
						});
					});
				});
			}
		}

		private void toolbarSaveView_Click(object sender, RoutedEventArgs e)
		{
			SaveViewUI();
		}

		private void menuViewDeleteView_Click(object sender, RoutedEventArgs e)
		{
			// Deleting needs a selected view and a confirmed warning; afterwards the dropdown list
			// is reloaded.
			if (viewDropdown.SelectedIndex >= 0 &&
				WarningDialog.Present(this, Strings.Warning_DeleteView,
				Strings.Warning_DeleteViewMessage) == WarningDialog.Result.Ok)
			{
				string viewName = (string)viewDropdown.SelectedItem;
				View.Delete(viewName, () => { RefreshViews(); });
			}
		}

		private void viewDropdown_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// UnsetView's SelectedIndex of -1 raises this event with no added items, so clearing
			// the dropdown never applies a view.
			if (e.AddedItems.Count > 0)
			{
				string viewName = (string)e.AddedItems[0];
				if (viewName != null)
				{
					ApplyView(viewName, true, ViewGroupStateApplication.Include, null);
				}
			}
		}

		/// <summary>
		/// Reordering, resizing and sorting either grid, and dragging the splitter, all mean the
		/// layout no longer matches a named view, so each clears the dropdown and saves the layout
		/// unnamed.
		/// </summary>
		private void taskGridView_ColumnReordered(object sender, GridViewColumnEventArgs e)
		{
			UnsetView();
			SaveView(null);
		}

		private void UnsetView()
		{
			viewDropdown.SelectedIndex = -1;
		}

		private void taskGridView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
		{
			UnsetView();
			SaveView(null);
		}

		private void taskGridView_Sorted(object sender, GridViewSortedEventArgs e)
		{
			UnsetView();
			SaveView(null);
		}

		private void timeGridView_ColumnReordered(object sender, GridViewColumnEventArgs e)
		{
			UnsetView();
			SaveView(null);
		}

		private void timeGridView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
		{
			UnsetView();
			SaveView(null);
		}

		private void timeGridView_Sorted(object sender, GridViewSortedEventArgs e)
		{
			UnsetView();
			SaveView(null);
		}

		private void GridSplitter_DragCompleted(object sender, DragCompletedEventArgs e)
		{
			UnsetView();
			SaveView(null);
		}

		// This happens when you click the menu after the menu has opened once on a single screen,
		// so it's not a good way to detect changes.  When the menu opened twice, a Checked/Unchecked
		// event occurred when it reopened, so it looks like this is fired when the menu reopens.
		private void menuGrindstonePresentationMode_Checked(object sender, RoutedEventArgs e)
		{
			// The setting is only written while the window is loaded and the menu's submenu is
			// open, so Checked events raised outside the menu don't change it.
			if (IsLoaded && menuGrindstone.IsSubmenuOpen)
			{
				// Make this setting relative to this specific computer using this specific user account
				App.GlobalSettings.PresentationMode = true;
			}
		}

		private void menuGrindstonePresentationMode_Unchecked(object sender, RoutedEventArgs e)
		{
			if (IsLoaded && menuGrindstone.IsSubmenuOpen)
			{
				// Make this setting relative to this specific computer using this specific user account
				App.GlobalSettings.PresentationMode = false;
			}
		}

		private void menuTasksSelectAllTasks_Click(object sender, RoutedEventArgs e)
		{
			SelectAllTasks();
		}

		private void SelectAllTasks()
		{
			// Clearing first means AddRange starts from an empty selection, so no item is added
			// twice.
			taskGridView.SelectedItems.Clear();
			taskGridView.SelectedItems.AddRange(taskGridView.Items);
		}

		private void taskContextSelectAllTasks_Click(object sender, RoutedEventArgs e)
		{
			SelectAllTasks();
		}

		private void taskContextDeselectAllTasks_Click(object sender, RoutedEventArgs e)
		{
			DeselectAllTasks();
		}

		private void DeselectAllTasks()
		{
			taskGridView.SelectedItems.Clear();
		}

		private void menuTimeSelectAllTime_Click(object sender, RoutedEventArgs e)
		{
			SelectAllTime();
		}

		private void SelectAllTime()
		{
			timeGridView.SelectedItems.Clear();
			timeGridView.SelectedItems.AddRange(timeGridView.Items);
		}

		private void timeContextSelectAllTime_Click(object sender, RoutedEventArgs e)
		{
			SelectAllTime();
		}

		private void menuTasksDeselectAllTasks_Click(object sender, RoutedEventArgs e)
		{
			DeselectAllTasks();
		}

		private void menuTimeSelectTasksForSelectedTime_Click(object sender, RoutedEventArgs e)
		{
			SelectTasksForSelectedTime();
		}
	}
}
