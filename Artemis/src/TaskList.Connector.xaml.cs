using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.ScheduleView;
using Aristotle.Client;
using Artemis;
using Artemis.Dilios.Objects;
using Artemis.Localization;
using Artemis.VectorGraphics;
using Garsalin;
using Hardcodet.Wpf.TaskbarNotification;
using Microsoft.Win32;
namespace Artemis
{
    /// <summary>
    /// Provides features for creating, modifying, scheduling, and managing tasks and the time entries associated with them.
    /// </summary>
    public partial class TaskList : Window, ILocalized, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        #region WPF Designer - Generated Code
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            	((Artemis.TaskList)(target)).Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            	((Artemis.TaskList)(target)).Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);
            	((Artemis.TaskList)(target)).ContentRendered += new System.EventHandler(this.Window_ContentRendered);
            	((Artemis.TaskList)(target)).IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.Window_IsVisibleChanged);
            	((Artemis.TaskList)(target)).PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.Window_PreviewKeyDown);
            	((Artemis.TaskList)(target)).PreviewDrop += new System.Windows.DragEventHandler(this.Window_PreviewDrop);
            	((Artemis.TaskList)(target)).PreviewDragOver += new System.Windows.DragEventHandler(this.Window_PreviewDragOver);
            	return;
            case 2:
            	this.timePaneGridRow = ((System.Windows.Controls.RowDefinition)(target));
            	return;
            case 3:
            	this.menu = ((Telerik.Windows.Controls.RadMenu)(target));
            	return;
            case 4:
            	this.menuGrindstone = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstone.SubmenuOpened += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstone_SubmenuOpened);
            	return;
            case 5:
            	this.menuGrindstoneKeepOnTop = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneKeepOnTop.Checked += new System.Windows.RoutedEventHandler(this.menuGrindstoneKeepOnTop_Checked);
            	this.menuGrindstoneKeepOnTop.Unchecked += new System.Windows.RoutedEventHandler(this.menuGrindstoneKeepOnTop_Unchecked);
            	return;
            case 6:
            	this.menuGrindstonePresentationMode = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstonePresentationMode.Checked += new System.Windows.RoutedEventHandler(this.menuGrindstonePresentationMode_Checked);
            	this.menuGrindstonePresentationMode.Unchecked += new System.Windows.RoutedEventHandler(this.menuGrindstonePresentationMode_Unchecked);
            	return;
            case 7:
            	this.menuGrindstoneShowStopwatchWhileTiming = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneShowStopwatchWhileTiming.Checked += new System.Windows.RoutedEventHandler(this.menuGrindstoneShowStopwatchWhileTiming_Checked);
            	this.menuGrindstoneShowStopwatchWhileTiming.Unchecked += new System.Windows.RoutedEventHandler(this.menuGrindstoneShowStopwatchWhileTiming_Unchecked);
            	return;
            case 8:
            	this.menuGrindstoneShowEggTimer = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneShowEggTimer.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneShowEggTimer_Click);
            	return;
            case 9:
            	this.menuGrindstoneCustomFields = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneCustomFields.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneCustomFields_Click);
            	return;
            case 10:
            	this.menuGrindstoneRates = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneRates.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneRates_Click);
            	return;
            case 11:
            	this.menuGrindstoneDatabaseSetup = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneDatabaseSetup.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneDatabaseSetup_Click);
            	return;
            case 12:
            	this.menuGrindstoneDatabaseChangePassword = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneDatabaseChangePassword.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneDatabaseChangePassword_Click);
            	return;
            case 13:
            	this.menuGrindstoneImportGrindstone2Data = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneImportGrindstone2Data.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneImportGrindstone2Data_Click);
            	return;
            case 14:
            	this.menuGrindstoneTaskForceSync = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 15:
            	this.menuGrindstoneTaskForceSyncSubmitNewItems = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneTaskForceSyncSubmitNewItems.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneTaskForceSyncSubmitNewItems_Click);
            	return;
            case 16:
            	this.menuGrindstoneTaskForceSyncGetUpdatesAndSendChangesNow = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneTaskForceSyncGetUpdatesAndSendChangesNow.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneTaskForceSyncGetUpdatesAndSendChangesNow_Click);
            	return;
            case 17:
            	this.menuGrindstoneTaskForceSyncOnlyGetUpdatesNow = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneTaskForceSyncOnlyGetUpdatesNow.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneTaskForceSyncOnlyGetUpdatesNow_Click);
            	return;
            case 18:
            	this.menuGrindstoneTaskForceSyncOnlySendChangesNow = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneTaskForceSyncOnlySendChangesNow.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneTaskForceSyncOnlySendChangesNow_Click);
            	return;
            case 19:
            	this.menuGrindstoneTaskForceSyncOpenTaskForceInWebBrowser = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneTaskForceSyncOpenTaskForceInWebBrowser.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneTaskForceSyncOpenTaskForceInWebBrowser_Click);
            	return;
            case 20:
            	this.menuGrindstoneTaskForceSyncSetupPairing = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneTaskForceSyncSetupPairing.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneTaskForceSyncSetupPairing_Click);
            	return;
            case 21:
            	this.menuGrindstoneOptions = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneOptions.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneOptions_Click);
            	return;
            case 22:
            	this.menuGrindstoneAchievements = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneAchievements.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneAchievements_Click);
            	return;
            case 23:
            	this.menuGrindstoneReloadLocalization = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneReloadLocalization.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneReloadLocalization_Click);
            	return;
            case 24:
            	this.menuGrindstoneExitGrindstone = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuGrindstoneExitGrindstone.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuGrindstoneExitGrindstone_Click);
            	return;
            case 25:
            	this.menuView = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 26:
            	this.menuViewBuiltInColumns = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 27:
            	this.menuViewDynamicColumns = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 28:
            	this.menuViewCustomFieldColumns = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 29:
            	this.menuViewTimePaneColumns = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 30:
            	this.menuViewAggregates = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuViewAggregates.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuViewAggregates_Click);
            	return;
            case 31:
            	this.menuViewClearFilters = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuViewClearFilters.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuViewClearFilters_Click);
            	return;
            case 32:
            	this.menuViewSaveView = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuViewSaveView.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuViewSaveView_Click);
            	return;
            case 33:
            	this.menuViewDeleteView = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuViewDeleteView.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuViewDeleteView_Click);
            	return;
            case 34:
            	this.menuTasks = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 35:
            	this.menuTasksCreateTask = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksCreateTask.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksCreateTask_Click);
            	return;
            case 36:
            	this.menuTasksModifyTask = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksModifyTask.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksModifyTask_Click);
            	return;
            case 37:
            	this.menuTasksDeleteTask = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksDeleteTask.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksDeleteTask_Click);
            	return;
            case 38:
            	this.menuTasksSelectAllTasks = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksSelectAllTasks.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksSelectAllTasks_Click);
            	return;
            case 39:
            	this.menuTasksDeselectAllTasks = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksDeselectAllTasks.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksDeselectAllTasks_Click);
            	return;
            case 40:
            	this.menuTasksExpandAllGroups = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksExpandAllGroups.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksExpandAllGroups_Click);
            	return;
            case 41:
            	this.menuTasksCollapseAllGroups = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksCollapseAllGroups.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksCollapseAllGroups_Click);
            	return;
            case 42:
            	this.menuTasksAutomaticallyHideCompletedTasks = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksAutomaticallyHideCompletedTasks.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksAutomaticallyHideCompletedTasks_Click);
            	return;
            case 43:
            	this.menuTasksCalculateRate = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksCalculateRate.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksCalculateRate_Click);
            	return;
            case 44:
            	this.menuTasksReapplyAdvancedDataEntry = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksReapplyAdvancedDataEntry.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksReapplyAdvancedDataEntry_Click);
            	return;
            case 45:
            	this.menuTasksSetCompleteAtLatestTimeEntry = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksSetCompleteAtLatestTimeEntry.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksSetCompleteAtLatestTimeEntry_Click);
            	return;
            case 46:
            	this.menuTasksDuplicateTasks = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksDuplicateTasks.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksDuplicateTasks_Click);
            	return;
            case 47:
            	this.menuTasksPasteTasksFromClipboard = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTasksPasteTasksFromClipboard.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTasksPasteTasksFromClipboard_Click);
            	return;
            case 48:
            	this.menuTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 49:
            	this.menuTimeStartTiming = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeStartTiming.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeStartTiming_Click);
            	return;
            case 50:
            	this.menuTimeStartTimingAndHide = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeStartTimingAndHide.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeStartTimingAndHide_Click);
            	return;
            case 51:
            	this.menuTimeStopTiming = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeStopTiming.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeStopTiming_Click);
            	return;
            case 52:
            	this.menuTimeManuallyAddTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeManuallyAddTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeManuallyAddTime_Click);
            	return;
            case 53:
            	this.menuTimeQuicklyAddTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeQuicklyAddTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeQuicklyAddTime_Click);
            	return;
            case 54:
            	this.menuTimeModifyTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeModifyTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeModifyTime_Click);
            	return;
            case 55:
            	this.menuTimeDeleteTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeDeleteTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeDeleteTime_Click);
            	return;
            case 56:
            	this.menuTimeSelectAllTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeSelectAllTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeSelectAllTime_Click);
            	return;
            case 57:
            	this.menuTimeSelectTasksForSelectedTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeSelectTasksForSelectedTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeSelectTasksForSelectedTime_Click);
            	return;
            case 58:
            	this.menuTimeGapDetector = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeGapDetector.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeGapDetector_Click);
            	return;
            case 59:
            	this.menuTimeMergeTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeMergeTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeMergeTime_Click);
            	return;
            case 60:
            	this.menuTimeMoveTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeMoveTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeMoveTime_Click);
            	return;
            case 61:
            	this.menuTimeShowStopwatch = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeShowStopwatch.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeShowStopwatch_Click);
            	return;
            case 62:
            	this.menuTimeShowAllTimeFor = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 63:
            	this.menuTimeShowAllTimeForSelectedTasks = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeShowAllTimeForSelectedTasks.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeShowAllTimeForSelectedTasks_Click);
            	return;
            case 64:
            	this.menuTimeShowAllTimeForToday = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeShowAllTimeForToday.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeShowAllTimeForToday_Click);
            	return;
            case 65:
            	this.menuTimeShowAllTimeForYesterday = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeShowAllTimeForYesterday.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeShowAllTimeForYesterday_Click);
            	return;
            case 66:
            	this.menuTimeShowAllTimeForThisWeek = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeShowAllTimeForThisWeek.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeShowAllTimeForThisWeek_Click);
            	return;
            case 67:
            	this.menuTimeShowAllTimeForLastWeek = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeShowAllTimeForLastWeek.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeShowAllTimeForLastWeek_Click);
            	return;
            case 68:
            	this.menuTimeShowAllTimeForThisMonth = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeShowAllTimeForThisMonth.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeShowAllTimeForThisMonth_Click);
            	return;
            case 69:
            	this.menuTimeShowAllTimeForLastMonth = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeShowAllTimeForLastMonth.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeShowAllTimeForLastMonth_Click);
            	return;
            case 70:
            	this.menuTimeShowAllTimeForThisYear = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuTimeShowAllTimeForThisYear.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuTimeShowAllTimeForThisYear_Click);
            	return;
            case 71:
            	this.menuReports = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 72:
            	this.menuReportsBreakdown = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuReportsBreakdown.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuReportsBreakdown_Click);
            	return;
            case 73:
            	this.menuReportsGrid = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuReportsGrid.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuReportsGrid_Click);
            	return;
            case 74:
            	this.menuReportsSummary = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuReportsSummary.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuReportsSummary_Click);
            	return;
            case 75:
            	this.menuReportsTimesheet = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuReportsTimesheet.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuReportsTimesheet_Click);
            	return;
            case 76:
            	this.menuHelp = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 77:
            	this.menuHelpWatchTutorialVideos = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuHelpWatchTutorialVideos.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuHelpWatchTutorialVideos_Click);
            	return;
            case 78:
            	this.menuHelpReadOnlineManual = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuHelpReadOnlineManual.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuHelpReadOnlineManual_Click);
            	return;
            case 79:
            	this.menuHelpContactSupport = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuHelpContactSupport.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuHelpContactSupport_Click);
            	return;
            case 80:
            	this.menuHelpTeamEnvironment = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuHelpTeamEnvironment.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuHelpTeamEnvironment_Click);
            	return;
            case 81:
            	this.menuHelpAboutGrindstone = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.menuHelpAboutGrindstone.Click += new Telerik.Windows.RadRoutedEventHandler(this.menuHelpAboutGrindstone_Click);
            	return;
            case 82:
            	this.quickTaskEntryTextbox = ((Telerik.Windows.Controls.RadWatermarkTextBox)(target));
            	this.quickTaskEntryTextbox.KeyDown += new System.Windows.Input.KeyEventHandler(this.quickTaskEntryTextbox_KeyDown);
            	return;
            case 83:
            	this.toolbarCreateTask = ((System.Windows.Controls.Button)(target));
            	this.toolbarCreateTask.Click += new System.Windows.RoutedEventHandler(this.toolbarCreateTask_Click);
            	return;
            case 84:
            	this.toolbarModifyTask = ((System.Windows.Controls.Button)(target));
            	this.toolbarModifyTask.Click += new System.Windows.RoutedEventHandler(this.toolbarModifyTask_Click);
            	return;
            case 85:
            	this.toolbarDeleteTask = ((System.Windows.Controls.Button)(target));
            	this.toolbarDeleteTask.Click += new System.Windows.RoutedEventHandler(this.toolbarDeleteTask_Click);
            	return;
            case 86:
            	this.viewLabel = ((System.Windows.Controls.Label)(target));
            	return;
            case 87:
            	this.viewDropdown = ((Telerik.Windows.Controls.RadComboBox)(target));
            	this.viewDropdown.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.viewDropdown_SelectionChanged);
            	return;
            case 88:
            	this.toolbarSaveView = ((System.Windows.Controls.Button)(target));
            	this.toolbarSaveView.Click += new System.Windows.RoutedEventHandler(this.toolbarSaveView_Click);
            	return;
            case 89:
            	this.toolbarColumns = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            	return;
            case 90:
            	this.toolbarColumnsContextMenu = ((Telerik.Windows.Controls.RadContextMenu)(target));
            	return;
            case 91:
            	this.toolbarColumnsBuiltIn = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 92:
            	this.toolbarColumnsDynamic = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 93:
            	this.toolbarColumnsCustomFields = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 94:
            	this.toolbarColumnsTimePane = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	return;
            case 95:
            	this.toolbarClearFilters = ((System.Windows.Controls.Button)(target));
            	this.toolbarClearFilters.Click += new System.Windows.RoutedEventHandler(this.toolbarClearFilters_Click);
            	return;
            case 96:
            	this.reviewUnsubmittedTimeLabel = ((System.Windows.Controls.Label)(target));
            	return;
            case 97:
            	this.reviewUnsubmittedTime = ((System.Windows.Controls.Button)(target));
            	this.reviewUnsubmittedTime.Click += new System.Windows.RoutedEventHandler(this.reviewUnsubmittedTime_Click);
            	return;
            case 98:
            	this.invisibleTaskFiltersLabel = ((System.Windows.Controls.Label)(target));
            	return;
            case 99:
            	this.taskGridView = ((Telerik.Windows.Controls.RadGridView)(target));
            	this.taskGridView.Grouped += new System.EventHandler<Telerik.Windows.Controls.GridViewGroupedEventArgs>(this.taskGridView_Grouped);
            	this.taskGridView.RowLoaded += new System.EventHandler<Telerik.Windows.Controls.GridView.RowLoadedEventArgs>(this.taskGridView_RowLoaded);
            	this.taskGridView.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.taskGridView_MouseDown);
            	this.taskGridView.ColumnReordering += new System.EventHandler<Telerik.Windows.Controls.ColumnReorderingEventArgs>(this.taskGridView_ColumnReordering);
            	this.taskGridView.Filtered += new System.EventHandler<Telerik.Windows.Controls.GridView.GridViewFilteredEventArgs>(this.taskGridView_Filtered);
            	this.taskGridView.SelectionChanged += new System.EventHandler<Telerik.Windows.Controls.SelectionChangeEventArgs>(this.taskGridView_SelectionChanged);
            	this.taskGridView.ColumnReordered += new System.EventHandler<Telerik.Windows.Controls.GridViewColumnEventArgs>(this.taskGridView_ColumnReordered);
            	this.taskGridView.ColumnWidthChanged += new System.EventHandler<Telerik.Windows.Controls.ColumnWidthChangedEventArgs>(this.taskGridView_ColumnWidthChanged);
            	this.taskGridView.Sorted += new System.EventHandler<Telerik.Windows.Controls.GridViewSortedEventArgs>(this.taskGridView_Sorted);
            	this.taskGridView.RowUnloaded += new System.EventHandler<Telerik.Windows.Controls.GridView.RowUnloadedEventArgs>(this.taskGridView_RowUnloaded);
            	this.taskGridView.GroupRowIsExpandedChanged += new System.EventHandler<Telerik.Windows.Controls.GridView.GroupRowEventArgs>(this.taskGridView_GroupRowIsExpandedChanged);
            	this.taskGridView.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.taskGridView_PreviewKeyDown);
            	this.taskGridView.FilterOperatorsLoading += new System.EventHandler<Telerik.Windows.Controls.GridView.FilterOperatorsLoadingEventArgs>(this.taskGridView_FilterOperatorsLoading);
            	return;
            case 101:
            	this.taskName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 102:
            	this.taskEstimate = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 103:
            	this.taskDue = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 104:
            	this.taskComplete = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 105:
            	this.taskRate = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 106:
            	this.taskNotes = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 107:
            	this.taskTotalDuration = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 108:
            	this.taskTotalCharge = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 109:
            	this.taskTotalChargeDuration = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 110:
            	this.taskTimeSinceComplete = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 111:
            	this.taskTimeUntilDue = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 112:
            	this.taskEarliestTimeStart = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 113:
            	this.taskLatestTimeEnd = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 114:
            	this.taskContentStartTiming = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContentStartTiming.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContentStartTiming_Click);
            	return;
            case 115:
            	this.taskContextManuallyAddTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextManuallyAddTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextManuallyAddTime_Click);
            	return;
            case 116:
            	this.taskContextQuicklyAddTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextQuicklyAddTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextQuicklyAddTime_Click);
            	return;
            case 117:
            	this.taskContextCreateTask = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextCreateTask.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextCreateTask_Click);
            	return;
            case 118:
            	this.taskContextModifyTask = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextModifyTask.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextModifyTask_Click);
            	return;
            case 119:
            	this.taskContextDeleteTask = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextDeleteTask.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextDeleteTask_Click);
            	return;
            case 120:
            	this.taskContextDuplicateTasks = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextDuplicateTasks.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextDuplicateTasks_Click);
            	return;
            case 121:
            	this.taskContextPasteTasksFromClipboard = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextPasteTasksFromClipboard.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextPasteTasksFromClipboard_Click);
            	return;
            case 122:
            	this.taskContextSelectAllTasks = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextSelectAllTasks.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextSelectAllTasks_Click);
            	return;
            case 123:
            	this.taskContextDeselectAllTasks = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextDeselectAllTasks.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextDeselectAllTasks_Click);
            	return;
            case 124:
            	this.taskContextExpandAllGroups = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextExpandAllGroups.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextExpandAllGroups_Click);
            	return;
            case 125:
            	this.taskContextCollapseAllGroups = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextCollapseAllGroups.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextCollapseAllGroups_Click);
            	return;
            case 126:
            	this.taskContextCalculateRate = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextCalculateRate.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextCalculateRate_Click);
            	return;
            case 127:
            	this.taskContextReapplyAdvancedDataEntry = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextReapplyAdvancedDataEntry.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextReapplyAdvancedDataEntry_Click);
            	return;
            case 128:
            	this.taskContextSetCompleteAtLatestTimeEntry = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.taskContextSetCompleteAtLatestTimeEntry.Click += new Telerik.Windows.RadRoutedEventHandler(this.taskContextSetCompleteAtLatestTimeEntry_Click);
            	return;
            case 129:
            	this.quickSearch = ((Telerik.Windows.Controls.RadWatermarkTextBox)(target));
            	this.quickSearch.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.quickSearch_TextChanged);
            	return;
            case 130:
            	((System.Windows.Controls.GridSplitter)(target)).DragCompleted += new System.Windows.Controls.Primitives.DragCompletedEventHandler(this.GridSplitter_DragCompleted);
            	return;
            case 131:
            	this.toolbarStartTiming = ((System.Windows.Controls.Button)(target));
            	this.toolbarStartTiming.Click += new System.Windows.RoutedEventHandler(this.toolbarStartTiming_Click);
            	return;
            case 132:
            	this.toolbarStopTiming = ((System.Windows.Controls.Button)(target));
            	this.toolbarStopTiming.Click += new System.Windows.RoutedEventHandler(this.toolbarStopTiming_Click);
            	return;
            case 133:
            	this.toolbarEggTimer = ((System.Windows.Controls.Button)(target));
            	this.toolbarEggTimer.Click += new System.Windows.RoutedEventHandler(this.toolbarEggTimer_Click);
            	return;
            case 134:
            	this.toolbarManuallyAddTime = ((System.Windows.Controls.Button)(target));
            	this.toolbarManuallyAddTime.Click += new System.Windows.RoutedEventHandler(this.toolbarManuallyAddTime_Click);
            	return;
            case 135:
            	this.toolbarQuicklyAddTime = ((System.Windows.Controls.Button)(target));
            	this.toolbarQuicklyAddTime.Click += new System.Windows.RoutedEventHandler(this.toolbarQuicklyAddTime_Click);
            	return;
            case 136:
            	this.toolbarModifyTime = ((System.Windows.Controls.Button)(target));
            	this.toolbarModifyTime.Click += new System.Windows.RoutedEventHandler(this.toolbarModifyTime_Click);
            	return;
            case 137:
            	this.toolbarDeleteTime = ((System.Windows.Controls.Button)(target));
            	this.toolbarDeleteTime.Click += new System.Windows.RoutedEventHandler(this.toolbarDeleteTime_Click);
            	return;
            case 138:
            	this.fromDate = ((Telerik.Windows.Controls.RadDatePicker)(target));
            	this.fromDate.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.fromDate_SelectionChanged);
            	return;
            case 139:
            	this.thru = ((System.Windows.Controls.Label)(target));
            	return;
            case 140:
            	this.toDate = ((Telerik.Windows.Controls.RadDatePicker)(target));
            	this.toDate.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.toDate_SelectionChanged);
            	return;
            case 141:
            	this.toolbarShowAllTimeFor = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            	return;
            case 142:
            	this.toolbarShowAllTimeForContextMenu = ((Telerik.Windows.Controls.RadContextMenu)(target));
            	return;
            case 143:
            	this.toolbarShowAllTimeForSelectedTasks = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.toolbarShowAllTimeForSelectedTasks.Click += new Telerik.Windows.RadRoutedEventHandler(this.toolbarShowAllTimeForSelectedTasks_Click);
            	return;
            case 144:
            	this.toolbarShowAllTimeForToday = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.toolbarShowAllTimeForToday.Click += new Telerik.Windows.RadRoutedEventHandler(this.toolbarShowAllTimeForToday_Click);
            	return;
            case 145:
            	this.toolbarShowAllTimeForYesterday = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.toolbarShowAllTimeForYesterday.Click += new Telerik.Windows.RadRoutedEventHandler(this.toolbarShowAllTimeForYesterday_Click);
            	return;
            case 146:
            	this.toolbarShowAllTimeForThisWeek = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.toolbarShowAllTimeForThisWeek.Click += new Telerik.Windows.RadRoutedEventHandler(this.toolbarShowAllTimeForThisWeek_Click);
            	return;
            case 147:
            	this.toolbarShowAllTimeForLastWeek = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.toolbarShowAllTimeForLastWeek.Click += new Telerik.Windows.RadRoutedEventHandler(this.toolbarShowAllTimeForLastWeek_Click);
            	return;
            case 148:
            	this.toolbarShowAllTimeForThisMonth = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.toolbarShowAllTimeForThisMonth.Click += new Telerik.Windows.RadRoutedEventHandler(this.toolbarShowAllTimeForThisMonth_Click);
            	return;
            case 149:
            	this.toolbarShowAllTimeForLastMonth = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.toolbarShowAllTimeForLastMonth.Click += new Telerik.Windows.RadRoutedEventHandler(this.toolbarShowAllTimeForLastMonth_Click);
            	return;
            case 150:
            	this.toolbarShowAllTimeForThisYear = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.toolbarShowAllTimeForThisYear.Click += new Telerik.Windows.RadRoutedEventHandler(this.toolbarShowAllTimeForThisYear_Click);
            	return;
            case 151:
            	this.invisibleTimeFiltersLabel = ((System.Windows.Controls.Label)(target));
            	return;
            case 152:
            	this.timeGridView = ((Telerik.Windows.Controls.RadGridView)(target));
            	this.timeGridView.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.timeGridView_MouseDown);
            	this.timeGridView.Filtered += new System.EventHandler<Telerik.Windows.Controls.GridView.GridViewFilteredEventArgs>(this.timeGridView_Filtered);
            	this.timeGridView.RowLoaded += new System.EventHandler<Telerik.Windows.Controls.GridView.RowLoadedEventArgs>(this.timeGridView_RowLoaded);
            	this.timeGridView.ColumnReordered += new System.EventHandler<Telerik.Windows.Controls.GridViewColumnEventArgs>(this.timeGridView_ColumnReordered);
            	this.timeGridView.ColumnWidthChanged += new System.EventHandler<Telerik.Windows.Controls.ColumnWidthChangedEventArgs>(this.timeGridView_ColumnWidthChanged);
            	this.timeGridView.Sorted += new System.EventHandler<Telerik.Windows.Controls.GridViewSortedEventArgs>(this.timeGridView_Sorted);
            	this.timeGridView.RowUnloaded += new System.EventHandler<Telerik.Windows.Controls.GridView.RowUnloadedEventArgs>(this.timeGridView_RowUnloaded);
            	this.timeGridView.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.timeGridView_PreviewKeyDown);
            	this.timeGridView.FilterOperatorsLoading += new System.EventHandler<Telerik.Windows.Controls.GridView.FilterOperatorsLoadingEventArgs>(this.timeGridView_FilterOperatorsLoading);
            	this.timeGridView.SelectionChanged += new System.EventHandler<Telerik.Windows.Controls.SelectionChangeEventArgs>(this.timeGridView_SelectionChanged);
            	return;
            case 153:
            	this.timeTask = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 154:
            	this.timeStart = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 155:
            	this.timeEnd = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 156:
            	this.timeDuration = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 157:
            	this.timeCharge = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 158:
            	this.timeChargeDuration = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 159:
            	this.timeNotes = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            	return;
            case 160:
            	this.timeContextModifyTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.timeContextModifyTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.timeContextModifyTime_Click);
            	return;
            case 161:
            	this.timeContextDeleteTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.timeContextDeleteTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.timeContextDeleteTime_Click);
            	return;
            case 162:
            	this.timeContextSelectAllTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.timeContextSelectAllTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.timeContextSelectAllTime_Click);
            	return;
            case 163:
            	this.timeContextSelectTasksForSelectedTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.timeContextSelectTasksForSelectedTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.timeContextSelectTasksForSelectedTime_Click);
            	return;
            case 164:
            	this.timeContextMergeTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.timeContextMergeTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.timeContextMergeTime_Click);
            	return;
            case 165:
            	this.timeContextMoveTime = ((Telerik.Windows.Controls.RadMenuItem)(target));
            	this.timeContextMoveTime.Click += new Telerik.Windows.RadRoutedEventHandler(this.timeContextMoveTime_Click);
            	return;
            }
            this._contentLoaded = true;
        }
        #endregion
    }
}
