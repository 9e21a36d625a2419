/*
 * Part of the main task window: it applies the current language and timing settings to the
 * window's menus, toolbars, context menus and grids, and handles the task-side commands. Creating,
 * deleting, quick-entering and completing tasks all go through App.TaskInterlocker or TaskDialog
 * rather than editing the grid directly. Grouping changes also update the filter state and the
 * saved view. RefreshLocaleMain can run more than once, so each step in it replaces what an
 * earlier call set rather than adding to it.
 */
using System;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Artemis.DataStore;
using Garsalin;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Artemis
{
	/// <summary>
	/// Interaction logic for TaskList.xaml
	/// </summary>
	public partial class TaskList : Window, ILocalized
	{
		/// <summary>
		/// Pushes localized text and timing-related row styling onto every named control; after a
		/// language change the window relies on this to show the new strings and layout direction.
		/// </summary>
		private void RefreshLocaleMain()
		{
			// The row style selector is set or cleared only when the setting and the grid
			// disagree, so repeated calls leave an already matching grid untouched; FindResource
			// throws if the resource key cannot be found.
			if (App.Config.TimingFlashTimedTask && taskGridView.RowStyleSelector == null)
				taskGridView.RowStyleSelector = (StyleSelector)FindResource("TimedObjectStyleSelector");
			else if (!App.Config.TimingFlashTimedTask && taskGridView.RowStyleSelector != null)
				taskGridView.RowStyleSelector = null;

			// Same rule as for the task grid, driven by the separate segment setting, so the two
			// grids can flash independently.
			if (App.Config.TimingFlashTimedSegment && timeGridView.RowStyleSelector == null)
				timeGridView.RowStyleSelector = (StyleSelector)FindResource("TimedObjectStyleSelector");
			else if (!App.Config.TimingFlashTimedSegment && timeGridView.RowStyleSelector != null)
				timeGridView.RowStyleSelector = null;

			// Set before the text so right-to-left languages lay out the menus that are filled in
			// below.
			FlowDirection = App.LocalizedFlowDirection;
			Title = Strings.TaskList_Caption;
			
			// Menu
			menuGrindstone.Header = Strings.TaskList_Menu_Grindstone;
			menuGrindstoneKeepOnTop.Header = Strings.TaskList_Menu_Grindstone_KeepOnTop;
			menuGrindstonePresentationMode.Header = Strings.TaskList_Menu_Grindstone_PresentationMode;
			menuGrindstoneShowStopwatchWhileTiming.Header = Strings.TaskList_Menu_Grindstone_ShowStopwatchWhileTiming;
			menuGrindstoneShowEggTimer.Header = Strings.TaskList_Menu_Grindstone_ShowEggTimer;
			// Toolbar tooltips reuse the menu strings so a button and its menu item always read
			// the same in every language.
			toolbarEggTimer.ToolTip = Strings.TaskList_Menu_Grindstone_ShowEggTimer;
			menuGrindstoneCustomFields.Header = Strings.TaskList_Menu_Grindstone_CustomFields;
			menuGrindstoneRates.Header = Strings.TaskList_Menu_Grindstone_Rates;
			menuGrindstoneDatabaseSetup.Header = Strings.TaskList_Menu_Grindstone_SelectDatabase;
			menuGrindstoneDatabaseChangePassword.Header = Strings.TaskList_Menu_Grindstone_ChangeDatabasePassword;
			menuGrindstoneImportGrindstone2Data.Header = Strings.TaskList_Menu_Grindstone_ImportGS2Data;
			menuGrindstoneTaskForceSync.Header = Strings.TaskList_Menu_TaskForceSync;
			menuGrindstoneTaskForceSyncSubmitNewItems.Header = Strings.TaskList_Menu_TaskForceSync_SubmitNewItems;
			menuGrindstoneTaskForceSyncGetUpdatesAndSendChangesNow.Header = Strings.TaskList_Menu_TaskForceSync_GetUpdatesSendChanges;
			menuGrindstoneTaskForceSyncOnlyGetUpdatesNow.Header = Strings.TaskList_Menu_TaskForceSync_GetUpdates;
			menuGrindstoneTaskForceSyncOnlySendChangesNow.Header = Strings.TaskList_Menu_TaskForceSync_SendChanges;
			menuGrindstoneTaskForceSyncOpenTaskForceInWebBrowser.Header = Strings.TaskList_Menu_TaskForceSync_Browser;
			menuGrindstoneTaskForceSyncSetupPairing.Header = Strings.TaskList_Menu_TaskForceSync_Setup;
			menuGrindstoneOptions.Header = Strings.TaskList_Menu_Grindstone_Options;
			menuGrindstoneAchievements.Header = Strings.TaskList_Menu_Grindstone_Achievements;
			menuGrindstoneExitGrindstone.Header = Strings.TaskList_Menu_Grindstone_Exit;

			menuView.Header = Strings.TaskList_Menu_View;
			// Each column group shows up in both the View menu and the toolbar Columns dropdown,
			// so every header is assigned twice from one string.
			toolbarColumns.ToolTip = Strings.TaskList_Toolbar_ToggleColumns;
			menuViewBuiltInColumns.Header = Strings.TaskList_Menu_View_BuiltInColumns;
			toolbarColumnsBuiltIn.Header = Strings.TaskList_Menu_View_BuiltInColumns;
			menuViewDynamicColumns.Header = Strings.TaskList_Menu_View_DynamicColumns;
			toolbarColumnsDynamic.Header = Strings.TaskList_Menu_View_DynamicColumns;
			menuViewCustomFieldColumns.Header = Strings.TaskList_Menu_View_CustomFieldColumns;
			toolbarColumnsCustomFields.Header = Strings.TaskList_Menu_View_CustomFieldColumns;
			menuViewTimePaneColumns.Header = Strings.TaskList_Menu_View_TimePaneColumns;
			toolbarColumnsTimePane.Header = Strings.TaskList_Menu_View_TimePaneColumns;
			menuViewAggregates.Header = Strings.TaskList_Menu_View_Aggregates;
			menuViewClearFilters.Header = Strings.TaskList_Menu_View_ClearFilters;
			toolbarClearFilters.ToolTip = Strings.TaskList_Menu_View_ClearFilters;

			viewLabel.Content = Strings.Label_View;
			menuViewSaveView.Header = Strings.TaskList_Menu_View_Save;
			toolbarSaveView.ToolTip = Strings.TaskList_Menu_View_Save;
			menuViewDeleteView.Header = Strings.TaskList_Menu_View_Delete;

			menuTasks.Header = Strings.TaskList_Menu_Tasks;
			menuTasksCreateTask.Header = Strings.TaskList_Menu_Tasks_Create;
			// InputGestureText only shows the shortcut next to the item; it does not bind a key,
			// so the localized text must match whatever gesture is actually handled elsewhere.
			menuTasksCreateTask.InputGestureText = Strings.TaskList_Menu_Tasks_Create_Gesture;
			taskContextCreateTask.Header = Strings.TaskList_Menu_Tasks_Create;
			taskContextCreateTask.InputGestureText = Strings.TaskList_Menu_Tasks_Create_Gesture;
			toolbarCreateTask.ToolTip = Strings.TaskList_Menu_Tasks_Create;
			menuTasksModifyTask.Header = Strings.TaskList_Menu_Tasks_Modify;
			menuTasksModifyTask.InputGestureText = Strings.TaskList_Menu_Tasks_Modify_Gesture;
			taskContextModifyTask.Header = Strings.TaskList_Menu_Tasks_Modify;
			taskContextModifyTask.InputGestureText = Strings.TaskList_Menu_Tasks_Modify_Gesture;
			toolbarModifyTask.ToolTip = Strings.TaskList_Menu_Tasks_Modify;
			menuTasksDeleteTask.Header = Strings.TaskList_Menu_Tasks_Delete;
			menuTasksDeleteTask.InputGestureText = Strings.TaskList_Menu_Tasks_Delete_Gesture;
			taskContextDeleteTask.Header = Strings.TaskList_Menu_Tasks_Delete;
			taskContextDeleteTask.InputGestureText = Strings.TaskList_Menu_Tasks_Delete_Gesture;
			toolbarDeleteTask.ToolTip = Strings.TaskList_Menu_Tasks_Delete;
			menuTasksSelectAllTasks.Header = Strings.TaskList_Menu_Tasks_SelectAll;
			menuTasksSelectAllTasks.InputGestureText = Strings.TaskList_Menu_Tasks_SelectAll_Gesture;
			taskContextSelectAllTasks.Header = Strings.TaskList_Menu_Tasks_SelectAll;
			taskContextSelectAllTasks.InputGestureText = Strings.TaskList_Menu_Tasks_SelectAll_Gesture;
			menuTasksDeselectAllTasks.Header = Strings.TaskList_Menu_Tasks_DeselectAll;
			taskContextDeselectAllTasks.Header = Strings.TaskList_Menu_Tasks_DeselectAll;
			menuTasksExpandAllGroups.Header = Strings.TaskList_Menu_Tasks_ExpandAllGroups;
			taskContextExpandAllGroups.Header = Strings.TaskList_Menu_Tasks_ExpandAllGroups;
			menuTasksCollapseAllGroups.Header = Strings.TaskList_Menu_Tasks_CollapseAllGroups;
			taskContextCollapseAllGroups.Header = Strings.TaskList_Menu_Tasks_CollapseAllGroups;
			menuTasksAutomaticallyHideCompletedTasks.Header = Strings.TaskList_Menu_Tasks_AutomaticallyHideCompletedTasks;
			menuTasksCalculateRate.Header = Strings.TaskList_Menu_Tasks_CalculateRate;
			taskContextCalculateRate.Header = Strings.TaskList_Menu_Tasks_CalculateRate;
			menuTasksReapplyAdvancedDataEntry.Header = Strings.TaskList_Menu_Tasks_ReapplyAdvancedDataEntry;
			taskContextReapplyAdvancedDataEntry.Header = Strings.TaskList_Menu_Tasks_ReapplyAdvancedDataEntry;
			menuTasksSetCompleteAtLatestTimeEntry.Header = Strings.TaskList_Menu_Tasks_SetCompleteAtLatestTimeEntry;
			taskContextSetCompleteAtLatestTimeEntry.Header = Strings.TaskList_Menu_Tasks_SetCompleteAtLatestTimeEntry;
			menuTasksDuplicateTasks.Header = Strings.TaskList_Menu_Tasks_Duplicate;
			taskContextDuplicateTasks.Header = Strings.TaskList_Menu_Tasks_Duplicate;
			menuTasksPasteTasksFromClipboard.Header = Strings.TaskList_Menu_Tasks_Paste;
			menuTasksPasteTasksFromClipboard.InputGestureText = Strings.TaskList_Menu_Tasks_Paste_Gesture;
			taskContextPasteTasksFromClipboard.Header = Strings.TaskList_Menu_Tasks_Paste;
			taskContextPasteTasksFromClipboard.InputGestureText = Strings.TaskList_Menu_Tasks_Paste_Gesture;

			menuTime.Header = Strings.TaskList_Menu_Time;
			menuTimeStartTiming.Header = Strings.TaskList_Menu_Time_StartTiming;
			menuTimeStartTiming.InputGestureText = Strings.TaskList_Menu_Time_StartTiming_Gesture;
			// The task context menu's start-timing item gets the same header and gesture text as
			// the main Time menu entry.
			taskContentStartTiming.Header = Strings.TaskList_Menu_Time_StartTiming;
			taskContentStartTiming.InputGestureText = Strings.TaskList_Menu_Time_StartTiming_Gesture;
			toolbarStartTiming.ToolTip = Strings.TaskList_Menu_Time_StartTiming;
			menuTimeStartTimingAndHide.Header = Strings.TaskList_Menu_Time_StartTimingAndHide;
			menuTimeStartTimingAndHide.InputGestureText = Strings.TaskList_Menu_Time_StartTimingAndHide_Gesture;
			menuTimeStopTiming.Header = Strings.TaskList_Menu_Time_StopTiming;
			toolbarStopTiming.ToolTip = Strings.TaskList_Menu_Time_StopTiming;
			menuTimeManuallyAddTime.Header = Strings.TaskList_Menu_Time_ManuallyAdd;
			menuTimeManuallyAddTime.InputGestureText = Strings.TaskList_Menu_Time_ManuallyAdd_Gesture;
			taskContextManuallyAddTime.Header = Strings.TaskList_Menu_Time_ManuallyAdd;
			taskContextManuallyAddTime.InputGestureText = Strings.TaskList_Menu_Time_ManuallyAdd_Gesture;
			toolbarManuallyAddTime.ToolTip = Strings.TaskList_Menu_Time_ManuallyAdd;
			menuTimeQuicklyAddTime.Header = Strings.TaskList_Menu_Time_QuicklyAdd;
			taskContextQuicklyAddTime.Header = Strings.TaskList_Menu_Time_QuicklyAdd;
			toolbarQuicklyAddTime.ToolTip = Strings.TaskList_Menu_Time_QuicklyAdd;
			menuTimeModifyTime.Header = Strings.TaskList_Menu_Time_Modify;
			menuTimeModifyTime.InputGestureText = Strings.TaskList_Menu_Time_Modify_Gesture;
			timeContextModifyTime.Header = Strings.TaskList_Menu_Time_Modify;
			timeContextModifyTime.InputGestureText = Strings.TaskList_Menu_Time_Modify_Gesture;
			toolbarModifyTime.ToolTip = Strings.TaskList_Menu_Time_Modify;
			menuTimeDeleteTime.Header = Strings.TaskList_Menu_Time_Delete;
			menuTimeDeleteTime.InputGestureText = Strings.TaskList_Menu_Time_Delete_Gesture;
			timeContextDeleteTime.Header = Strings.TaskList_Menu_Time_Delete;
			timeContextDeleteTime.InputGestureText = Strings.TaskList_Menu_Time_Delete_Gesture;
			toolbarDeleteTime.ToolTip = Strings.TaskList_Menu_Time_Delete;
			menuTimeSelectAllTime.Header = Strings.TaskList_Menu_Time_SelectAll;
			menuTimeSelectAllTime.InputGestureText = Strings.TaskList_Menu_Time_SelectAll_Gesture;
			timeContextSelectAllTime.Header = Strings.TaskList_Menu_Time_SelectAll;
			timeContextSelectAllTime.InputGestureText = Strings.TaskList_Menu_Time_SelectAll_Gesture;
			menuTimeSelectTasksForSelectedTime.Header = Strings.TaskList_Menu_Time_SelectTasksForSelectedTime;
			timeContextSelectTasksForSelectedTime.Header = Strings.TaskList_Menu_Time_SelectTasksForSelectedTime;
			menuTimeGapDetector.Header = Strings.TaskList_Menu_Time_GapDetector;
			menuTimeMergeTime.Header = Strings.TaskList_Menu_Time_Merge;
			timeContextMergeTime.Header = Strings.TaskList_Menu_Time_Merge;
			menuTimeMoveTime.Header = Strings.TaskList_Menu_Time_Move;
			timeContextMoveTime.Header = Strings.TaskList_Menu_Time_Move;
			menuTimeShowStopwatch.Header = Strings.TaskList_Menu_Time_ShowStopwatch;
			// The date range pickers share one watermark string; the label between them is
			// localized separately.
			fromDate.DateTimeWatermarkContent = Strings.Watermark_EnterDate;
			thru.Content = Strings.TaskList_Toolbar_thru;
			toDate.DateTimeWatermarkContent = Strings.Watermark_EnterDate;
			// Every "show all time for" period appears both in the Time menu and in the toolbar
			// dropdown, so each pair must be kept in step when a period is added.
			menuTimeShowAllTimeFor.Header = Strings.TaskList_Menu_ShowAllTimeFor;
			toolbarShowAllTimeFor.ToolTip = Strings.TaskList_Menu_ShowAllTimeFor;
			menuTimeShowAllTimeForSelectedTasks.Header = Strings.TaskList_Menu_ShowAllTimeFor_SelectedTasks;
			toolbarShowAllTimeForSelectedTasks.Header = Strings.TaskList_Menu_ShowAllTimeFor_SelectedTasks;
			menuTimeShowAllTimeForToday.Header = Strings.TaskList_Menu_ShowAllTimeFor_Today;
			toolbarShowAllTimeForToday.Header = Strings.TaskList_Menu_ShowAllTimeFor_Today;
			menuTimeShowAllTimeForYesterday.Header = Strings.TaskList_Menu_ShowAllTimeFor_Yesterday;
			toolbarShowAllTimeForYesterday.Header = Strings.TaskList_Menu_ShowAllTimeFor_Yesterday;
			menuTimeShowAllTimeForThisWeek.Header = Strings.TaskList_Menu_ShowAllTimeFor_ThisWeek;
			toolbarShowAllTimeForThisWeek.Header = Strings.TaskList_Menu_ShowAllTimeFor_ThisWeek;
			menuTimeShowAllTimeForLastWeek.Header = Strings.TaskList_Menu_ShowAllTimeFor_LastWeek;
			toolbarShowAllTimeForLastWeek.Header = Strings.TaskList_Menu_ShowAllTimeFor_LastWeek;
			menuTimeShowAllTimeForThisMonth.Header = Strings.TaskList_Menu_ShowAllTimeFor_ThisMonth;
			toolbarShowAllTimeForThisMonth.Header = Strings.TaskList_Menu_ShowAllTimeFor_ThisMonth;
			menuTimeShowAllTimeForLastMonth.Header = Strings.TaskList_Menu_ShowAllTimeFor_LastMonth;
			toolbarShowAllTimeForLastMonth.Header = Strings.TaskList_Menu_ShowAllTimeFor_LastMonth;
			menuTimeShowAllTimeForThisYear.Header = Strings.TaskList_Menu_ShowAllTimeFor_ThisYear;
			toolbarShowAllTimeForThisYear.Header = Strings.TaskList_Menu_ShowAllTimeFor_ThisYear;

			menuReports.Header = Strings.TaskList_Menu_Reports;
			menuReportsBreakdown.Header = Strings.TaskList_Menu_Reports_Breakdown;
			menuReportsGrid.Header = Strings.TaskList_Menu_Reports_Grid;
			menuReportsSummary.Header = Strings.TaskList_Menu_Reports_Summary;
			menuReportsTimesheet.Header = Strings.TaskList_Menu_Reports_Timesheet;

			menuHelp.Header = Strings.TaskList_Menu_Help;
			menuHelpWatchTutorialVideos.Header = Strings.TaskList_Menu_Help_Videos;
			menuHelpReadOnlineManual.Header = Strings.TaskList_Menu_Help_Manual;
			menuHelpContactSupport.Header = Strings.TaskList_Menu_Help_Support;
			menuHelpTeamEnvironment.Header = Strings.TaskList_Menu_Help_Team;
			menuHelpAboutGrindstone.Header = Strings.TaskList_Menu_Help_About;

			// Watermarks and ribbon labels are plain content, so they change as soon as they are
			// assigned.
			quickTaskEntryTextbox.WatermarkContent = Strings.TaskList_Toolbar_QuickTaskEntry;
			quickSearch.WatermarkContent = Strings.TaskList_Toolbar_QuickSearch;
			reviewUnsubmittedTimeLabel.Content = Strings.TaskList_Ribbon_ReviewUnsubmittedTime;
			reviewUnsubmittedTime.Content = Strings.Button_Review;
			invisibleTaskFiltersLabel.Content = Strings.TaskList_Ribbon_InvisibleTaskFilters;
			invisibleTimeFiltersLabel.Content = Strings.TaskList_Ribbon_InvisibleTimeFilters;
			
			Garsalin.WPF.DoEvents();  // To get the actual width of viewLabel
			// Drops the binding left by an earlier call, so the width offset is rebuilt from the
			// label width measured for the current language.
			BindingOperations.ClearBinding(quickTaskEntryTextbox, WidthProperty);
			// The text box width follows the nearest enclosing Grid's ActualWidth, put through the
			// SubtractedByConverter resource with 270 plus the View label's width as its
			// parameter; for example, a label 50 wide gives a parameter of 320. The parameter is
			// fixed when the binding is built, which is why the method rebuilds it on every
			// refresh.
			quickTaskEntryTextbox.SetBinding(WidthProperty, new Binding("ActualWidth")
			{
				RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor)
				{
					AncestorType = typeof(System.Windows.Controls.Grid),
				},
				Converter = (IValueConverter)FindResource("SubtractedByConverter"),
				ConverterParameter = 270d + viewLabel.ActualWidth,
				Mode = BindingMode.OneWay,
			});
		}

		/// <summary>
		/// The menu item and the toolbar button both go through CreateTask so they behave
		/// identically.
		/// </summary>
		private void menuTasksCreateTask_Click(object sender, RoutedEventArgs e)
		{
			CreateTask();
		}

		/// <summary>
		/// Creates a task.
		/// </summary>
		private void CreateTask()
		{
			// Opens the task dialog owned by this window and passes no existing task.
			TaskDialog.Present(this, null, true);
		}

		private void toolbarCreateTask_Click(object sender, RoutedEventArgs e)
		{
			CreateTask();
		}

		private void menuHelpContactSupport_Click(object sender, RoutedEventArgs e)
		{
			// Only Major, Minor and Build go into the support link; Revision is dropped. The
			// dotted string is URL-encoded before it is placed into the localized URL format and
			// opened through the shell.
			Version v = App.Version;
			Garsalin.Windows.ShellExecuteOpen(string.Format(Strings.ContactSupportUrl, HttpUtility.UrlEncode(string.Format("{0}.{1}.{2}", v.Major, v.Minor, v.Build))));
		}

		private void menuGrindstoneReloadLocalization_Click(object sender, RoutedEventArgs e)
		{
			// Reapplies the configuration so that strings loaded from an override folder can be
			// picked up without restarting.
			App.ApplyConfig(true, true, true);
		}

		private void menuGrindstone_SubmenuOpened(object sender, RoutedEventArgs e)
		{
			// The check marks are read from the settings each time the menu opens, so changes made
			// elsewhere show up without extra wiring.
			menuGrindstonePresentationMode.IsChecked = App.GlobalSettings.PresentationMode;
			menuGrindstoneShowStopwatchWhileTiming.IsChecked = App.Config.ShowStopwatchWhileTiming;
			// The reload item appears only when the override path is non-null, has non-whitespace
			// content and names a directory that exists; otherwise it is collapsed and takes no
			// space.
			menuGrindstoneReloadLocalization.Visibility = (App.Config.LocalizationOverride != null && App.Config.LocalizationOverride.Trim().Length > 0 && Directory.Exists(App.Config.LocalizationOverride)) ? Visibility.Visible : Visibility.Collapsed;
		}

		/// <summary>
		/// The menu item and the toolbar button share DeleteTask, so both ask for the same
		/// confirmation.
		/// </summary>
		private void menuTasksDeleteTask_Click(object sender, RoutedEventArgs e)
		{
			DeleteTask();
		}

		/// <summary>
		/// Deletes the selected tasks.
		/// </summary>
		private void DeleteTask()
		{
			// With no selection, no confirmation is shown and nothing happens. Otherwise the Ids
			// of all selected rows are passed together in one Delete call once the user confirms
			// with Ok.
			if (taskGridView.SelectedItems.Count > 0 && WarningDialog.Present(this, Strings.Task_DeleteConfirm_Caption, Strings.Task_DeleteConfirm_Message) == WarningDialog.Result.Ok)
				App.TaskInterlocker.Delete(taskGridView.SelectedItems.Cast<Task>().Select(t => t.Id), false);
		}

		private void toolbarDeleteTask_Click(object sender, RoutedEventArgs e)
		{
			DeleteTask();
		}

		/// <summary>
		/// Only Return is handled here. It is marked handled even when the box is empty, so an
		/// empty Return does not reach other handlers; every other key passes through.
		/// </summary>
		private void quickTaskEntryTextbox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				// Empty text creates nothing. Any other text, even whitespace, is parsed into a
				// new task.
				if (quickTaskEntryTextbox.Text != string.Empty)
				{
					// The text is parsed with the advanced data entry rules into a fresh task,
					// which is then inserted through the interlocker rather than added to the
					// grid.
					Task t = new Task();
					t.ParseAdvancedDataEntry(quickTaskEntryTextbox.Text);
					App.TaskInterlocker.Insert(new[] { t }, false);

					// Clearing the box and keeping focus lets the user type the next task straight
					// away.
					quickTaskEntryTextbox.Text = string.Empty;
					quickTaskEntryTextbox.Focus();

					// The timestamp list is only kept up while the achievement is still unearned.
					if (!App.Config.Achievements.Contains(Achievements.QuickTaskEntry))
					{
						// Entries older than 20 seconds are dropped before the new one is added.
						// For example, with entries at 0, 5, 10 and 15 seconds, one at 19 s makes
						// five and earns the award; at 25 s only the 0 s entry is dropped, because
						// 5 + 20 is not less than 25.
						QuickTaskEntries.RemoveAll(dt => dt + TimeSpan.FromSeconds(20) < DateTime.Now);
						QuickTaskEntries.Add(DateTime.Now);
						if (QuickTaskEntries.Count >= 5)
							Achievement.Award(Achievements.QuickTaskEntry);
					}
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// Runs for every grouping change. Only column-based descriptors affect column visibility,
		/// but the filter, view and save steps below run for every kind of descriptor.
		/// </summary>
		private void taskGridView_Grouped(object sender, GridViewGroupedEventArgs e)
		{
			// Hide/Show grouped columns, when grouping.
			if (e.GroupDescriptor is ColumnGroupDescriptor)
			{
				// A grouped column is hidden because its value already shows in the group header,
				// and it comes back when that grouping is removed.
				ColumnGroupDescriptor cgd = e.GroupDescriptor as ColumnGroupDescriptor;
				switch (e.Action)
				{
				// The count is checked after the new descriptor is included, so having two or more
				// groupings earns the multi-group award.
				case GroupingEventAction.Added:
					cgd.Column.IsVisible = false;
					Achievement.Award(Achievements.FirstGrouping);
					if (taskGridView.GroupDescriptors.Count > 1)
						Achievement.Award(Achievements.MultiGroupTasks);
					break;
				case GroupingEventAction.Removed:
					cgd.Column.IsVisible = true;
					break;
				}
			}

			// After a grouping change the filtering state is refreshed, the current named view is
			// unset and the layout is saved, in that order.
			UpdateFilteringState();
			UnsetView();

			SaveView(null);
		}

		/// <summary>
		/// The clicked checkbox's DataContext is the row's task, whose completion state the binding
		/// has already changed; rows without a Task are skipped.
		/// </summary>
		private void taskCompleteCheckBox_Click(object sender, RoutedEventArgs e)
		{
			Task t = (sender as CheckBox).DataContext as Task;
			if (t != null)
				App.TaskInterlocker.Update(new[] { t }, false);
		}

		/// <summary>
		/// Calls the shared ModifyTask routine.
		/// </summary>
		private void toolbarModifyTask_Click(object sender, RoutedEventArgs e)
		{
			ModifyTask();
		}
	}
}
