/*
 * Backs the tray icon's resource dictionary: menu items open the task list, stopwatch, options or
 * egg timer, stop timing, or shut the app down. Menu headers and the tooltip are set from Strings
 * each time the menu opens or the pointer enters, so they follow the current language. The
 * presentation-mode item is reloaded from GlobalSettings whenever the menu becomes visible and
 * writes back only while the menu is open.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Controls.GridView;
using Hardcodet.Wpf.TaskbarNotification;


using Strings = Artemis.Strings;

namespace Artemis.Resources
	{
	public partial class NotifyIcon : ResourceDictionary
		{
		public NotifyIcon()
			{
			InitializeComponent();
			}

		void exitGrindstone_Click (object sender, RoutedEventArgs e)
			{
			App.StaticShutdown();
			}

		void showTaskList_Click (object sender, RoutedEventArgs e)
			{
			App.ShowSingleWindow<TaskList>();
			}

		void TaskbarIcon_TrayMouseDoubleClick (object sender, RoutedEventArgs e)
			{
			// Double-clicking the tray icon does the same as the Show Task List item.
			App.ShowSingleWindow<TaskList>();
			}

		void options_Click (object sender, RoutedEventArgs e)
			{
			OptionsDialog.Present (null, null);
			}

		void stopTiming_Click (object sender, RoutedEventArgs e)
			{
			Background.GetInstance<Timing>().Stop (false);
			}

		void presentationMode_Checked (object sender, RoutedEventArgs e)
			{
			// Checked events raised while the menu is closed leave the setting unchanged.
			if (contextMenu.IsOpen)
				App.GlobalSettings.PresentationMode = true;
			}

		void presentationMode_Unchecked (object sender, RoutedEventArgs e)
			{
			if (contextMenu.IsOpen)
				App.GlobalSettings.PresentationMode = false;
			}

		void ContextMenu_IsVisibleChanged (object sender, DependencyPropertyChangedEventArgs e)
			{
			// Only on becoming visible, so the check mark shows the setting's value at each
			// opening.
			if ((Boolean)e.NewValue)
				presentationMode.IsChecked = App.GlobalSettings.PresentationMode;
			}

		void showStopwatch_Click (object sender, RoutedEventArgs e)
			{
			App.ShowSingleWindow<Stopwatch>();
			}

		void TaskbarIcon_TrayContextMenuOpen (object sender, RoutedEventArgs e)
			{
			// Headers are reassigned on every opening rather than once, picking up any language
			// change.
			showStopwatch.Header = Strings.NotifyIcon_ContextMenu_ShowStopwatch;
			showTaskList.Header = Strings.NotifyIcon_ContextMenu_ShowTaskList;
			stopTiming.Header = Strings.NotifyIcon_ContextMenu_StopTiming;
			showEggTimer.Header = Strings.TaskList_Menu_Grindstone_ShowEggTimer;
			presentationMode.Header = Strings.NotifyIcon_ContextMenu_PresentationMode;
			options.Header = Strings.NotifyIcon_ContextMenu_Options;
			exitGrindstone.Header = Strings.NotifyIcon_ContextMenu_ExitGrindstone;
			}

		void TaskbarIcon_MouseEnter (object sender, MouseEventArgs e)
			{
			// Flow direction and tooltip are refreshed on each hover for the same reason.
			ThisNotifyIcon.FlowDirection = App.LocalizedFlowDirection;
			ThisNotifyIcon.ToolTip = Strings.NotifyIcon_ToolTip;
			}

		void showEggTimer_Click (object sender, RoutedEventArgs e)
			{
			EggTimerDialog.Produce (null);
			}
		}
	}
