/*
 * Runs a small stopwatch window that shows the task being timed, lets the user pick or create a
 * task to time, and shows a running duration. On load it registers with the task and time
 * interlockers so that the AutoCompleteTasks list and the display follow added, updated and
 * removed tasks and time updates. It keeps the returned release actions so Window_Closed can undo
 * them. Changes to Timing drive the window: a new active time segment refreshes visibility, amount
 * and flashing, and a cleared active task closes the window and, while timing is still active,
 * opens a fresh one. The keyboard handlers share three flags, so Return either starts the task
 * picked in the drop-down or creates a new task from the typed text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Garsalin;
using Telerik.Windows.Controls;
using Artemis.DataStore;
using Artemis.VectorGraphics;
using Telerik.Windows;
using Artemis.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using WF = System.Windows.Forms;
using System.Threading;
using System.Data.SqlServerCe;

namespace Artemis
	{
	/// <summary>
	/// Interaction logic for Stopwatch.xaml
	/// </summary>
	public partial class Stopwatch : Window, ILocalized
		{
		/// <summary>
		/// Items for the taskName auto-complete box. A background Retrieve fills it in full on
		/// load, and the task interlocker callbacks then keep it current. UpdateTimingTaskName
		/// looks tasks up in it by Id.
		/// </summary>
		ObservableRangeCollection<Task> AutoCompleteTasks = new ObservableRangeCollection<Task>();

		/// <summary>
		/// Sets Topmost again once a second so the window stays above others. Window_Closed
		/// disposes it.
		/// </summary>
		private Timer ReTopMost;
		public bool TaskSelectorOpen
			{
			get
				{
				return taskPopup.IsOpen;
				}
			}

		/// <summary>
		/// Becomes true once the first full task list has been handed to AutoCompleteTasks. Until
		/// then UpdateTimingTaskName does no work and waits in 250 ms steps.
		/// </summary>
		public bool IsAutocompleteLoaded = false;
		/// <summary>
		/// Holds the unregister actions returned by RegisterParticipant. Each one runs once when
		/// the window closes.
		/// </summary>
		List<Action> ReleaseActions = new List<Action>();
		Guid SelectedTask = Guid.Empty;

		public Stopwatch()
			{
			InitializeComponent();
			}

		private void Window_Loaded(object sender, RoutedEventArgs e)
			{
			this.SetMaximizable(false);

			RefreshLocale();

			// This action sets the default placement: a 300 by 37 window at the top of the primary
			// screen's working area, with Left set to the area width minus 450. For example, a
			// 1920-wide area gives Left 1470.
			VirtualScreenSettings.ManageWindowSettings(this, new Action(() =>
			{
				var windowArea = this.GetScreenWorkingArea(WF.Screen.PrimaryScreen);
				Top = windowArea.Top;
				Left = windowArea.Width - 450;
				Height = 37;
				Width = 300;
			}
				));

			var activeTimeWatch = Artemis.Background.GetInstance<Timing>();
			// The task callbacks remove tasks by id, append added tasks and replace updated ones.
			// Each goes through Join before touching the collection bound to taskName.
			ReleaseActions.AddRange(new Action[] {
				App.TaskInterlocker.RegisterParticipant(null, null, null, ids =>
				{
					this.Join(new Action(() =>
							{
								AutoCompleteTasks.RemoveAll(t => ids.Contains(t.Id));
							}));
				},
				added =>
				{
					this.Join(new Action(() =>
						{
						AutoCompleteTasks.AddRange(added);
						}));
				},
				updated =>
				{
					this.Join(new Action(() =>
						{
						// Only updated tasks already in the list are swapped in, at the index that
						// IndexOf returns. The index >= 0 filter drops any that are not found.
						updated
							.Where(t => AutoCompleteTasks.Any(existing => existing.Id == t.Id))
							.Select(t => new { index = AutoCompleteTasks.IndexOf(existing => existing.Id == t.Id, 1), task = t })
							.Where(p => p.index >= 0)
							.Each(p => AutoCompleteTasks[p.index] = p.task);

						// When an update touches the task being timed, its shown name is
						// refreshed.
						if (activeTimeWatch.ActiveTaskId != null && updated.Any(t => t.Id == activeTimeWatch.ActiveTaskId))
							{
							UpdateTimingTaskName(updated.First(t => t.Id == activeTimeWatch.ActiveTaskId));
							}
						}));
				},
				null),
				App.TimeInterlocker.RegisterParticipant(null, null, null, null, null, times =>
					{
					this.Join(new Action(() =>
						{
						UpdateTimingDisplayVisibility(); 
						// Only the first time that carries a StopwatchDuration sets the displayed
						// amount. Its task, if it is in the list, becomes the shown task.
						var ts = times.FirstOrDefault(t => t.StopwatchDuration != null);
							if (ts != null)
								{
								UpdatingTimingDisplayAmount(ts.StopwatchDuration.Value);
								var t = AutoCompleteTasks.FirstOrDefault(p => p.Id == ts.TaskId);
								if (t != null)
									{
									UpdateTimingTaskName(t);
									}
								}
						}));
					}, null)
				});

			taskName.ItemsSource = AutoCompleteTasks;

			activeTimeWatch.PropertyChanged += new PropertyChangedEventHandler(timing_PropertyChanged);
			UpdateFlash();
			// force is true so the name is set even while this window is the active foreground
			// window.
			UpdateTimingTaskName(force: true);

			// A System.Threading.Timer callback runs on a thread-pool thread, so the Topmost
			// change goes through Join.
			ReTopMost = new Timer(state =>
			{
				this.Join(new Action(() =>
					{
					Topmost = true;
					}));
			});
			// The timer was created with no schedule. This call starts it: first tick after one
			// second, then every second.
			ReTopMost.Change(TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));

			// Loads the whole task list through Disjoin, then raises IsAutocompleteLoaded, which
			// releases any waiting UpdateTimingTaskName.
			this.Disjoin(() =>
				{
				var tasks = App.TaskInterlocker.Retrieve();
				this.Join(new Action(() =>
					{
					AutoCompleteTasks.Replace(tasks);
					}));
				IsAutocompleteLoaded = true;
				});

			App.GlobalSettings.PropertyChanged += GlobalSettings_PropertyChanged;

			RefreshTimingColor();
			}

		/// <summary>
		/// Presentation mode colours the amount with ValidationBrush, and normal mode with
		/// AccentBrush. SetResourceReference keeps the text following later changes to that
		/// resource.
		/// </summary>
		private void RefreshTimingColor()
			{
			if (App.GlobalSettings.PresentationMode)
				{
				timingDisplayAmount.SetResourceReference(TextBlock.ForegroundProperty, "ValidationBrush");
				}
			else
				{
				timingDisplayAmount.SetResourceReference(TextBlock.ForegroundProperty, "AccentBrush");
				}
			}

		void GlobalSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
			{
			if (e.PropertyName == "PresentationMode")
				{
				RefreshTimingColor();
				}
			}

		public void HotKeyFocus()
			{
			Activate();
			taskName.Focus();
			}

		/// <summary>
		/// When an amount is given, the method just shows it. With null, it works out seconds from
		/// the data store in the mode set by StopwatchDisplay, converts them to an HourSpan and
		/// writes the text.
		/// </summary>
		private void UpdatingTimingDisplayAmount(HourSpan? amount = null)
			{
			if (amount == null)
				{
				var timing = Artemis.Background.GetInstance<Timing>();
				this.Disjoin(() =>
						{
						var activeTimeId = timing.ActiveTimeId;
						var activeTaskId = timing.ActiveTaskId;
						// Nothing is queried when no task or time segment is active or the mode is
						// NoDisplay, so the text stays as it was.
						if (activeTaskId != null && activeTimeId != null && App.Config.StopwatchDisplay != Artemis.DataStore.StopwatchDisplay.NoDisplay)
							{
							var sqlQuery = default(String);
							// A fixed en-US culture keeps the dates and ids formatted into the SQL
							// text the same on every machine locale.
							var culture = new System.Globalization.CultureInfo("en-US", false);
							switch (App.Config.StopwatchDisplay)
								{
								// Each query returns one BIGINT of seconds, and COALESCE turns an
								// empty sum into 0.
								case Artemis.DataStore.StopwatchDisplay.CurrentTimeSegment:
									sqlQuery = String.Format(culture, "SELECT COALESCE(CAST(DATEDIFF(s, i.[Start], i.[End]) AS BIGINT), 0) Item1 FROM Times i WHERE i.Id = '{0}'",
										activeTimeId);
									break;
								case Artemis.DataStore.StopwatchDisplay.CurrentTaskToday:
									// Every segment is clipped to the span from today's midnight
									// to tomorrow's. For example, a segment from 23:00 yesterday
									// to 01:00 today counts 3600 seconds.
									sqlQuery = String.Format(culture, "SELECT COALESCE(SUM(CAST(DATEDIFF(s, CASE WHEN i.[Start] > '{1}' THEN i.[Start] ELSE '{1}' END, CASE WHEN i.[End] < '{2}' THEN i.[End] ELSE '{2}' END) AS BIGINT)), 0) Item1 FROM Times i WHERE i.TaskId = '{0}' AND i.[End] > '{1}' AND i.[Start] < '{2}'"
										, activeTaskId,
										DateTime.Now.Date,
										DateTime.Now.Date.AddDays(1));
									break;
								case Artemis.DataStore.StopwatchDisplay.CurrentTaskTotal:
									sqlQuery = String.Format(culture, "SELECT COALESCE(SUM(CAST(DATEDIFF(s, i.[Start], i.[End]) AS BIGINT)), 0) Item1 FROM Times i WHERE i.TaskId = '{0}'",
										activeTaskId);
									break;
								case Artemis.DataStore.StopwatchDisplay.AllTasksToday:
									sqlQuery = String.Format(culture, "SELECT COALESCE(SUM(CAST(DATEDIFF(s, CASE WHEN i.[Start] > '{0}' THEN i.[Start] ELSE '{0}' END, CASE WHEN i.[End] < '{1}' THEN i.[End] ELSE '{1}' END) AS BIGINT)), 0) Item1 FROM Times i WHERE i.[End] > '{0}' AND i.[Start] < '{1}'"
										, DateTime.Now.Date,
										DateTime.Now.Date.AddDays(1));
									break;
								case Artemis.DataStore.StopwatchDisplay.CurrentTaskEstimateRemaining:
									// Gives Estimate minus the seconds spent, through (spent -
									// Estimate) * -1. For example, Estimate 7200 with 5400 seconds
									// spent gives 1800.
									sqlQuery = String.Format(culture, "SELECT (COALESCE(SUM(CAST(DATEDIFF(s, i.[Start], i.[End]) AS BIGINT)), 0) - COALESCE(a.Estimate, 0)) * -1 Item1 FROM Times i JOIN Tasks a ON a.Id = i.TaskId WHERE i.TaskId = '{0}' GROUP BY a.Estimate",
										activeTaskId);
									break;
								case Artemis.DataStore.StopwatchDisplay.WorkaholicDeterrentRemaining:
									// Uses the same clipped all-tasks-today sum as AllTasksToday.
									// The subtraction from Workaholic comes after the query.
									sqlQuery = String.Format(culture, "SELECT COALESCE(SUM(CAST(DATEDIFF(s, CASE WHEN i.[Start] > '{0}' THEN i.[Start] ELSE '{0}' END, CASE WHEN i.[End] < '{1}' THEN i.[End] ELSE '{1}' END) AS BIGINT)), 0) Item1 FROM Times i WHERE i.[End] > '{0}' AND i.[Start] < '{1}'"
										, DateTime.Now.Date,
										DateTime.Now.Date.AddDays(1));
									break;
								}
							App.ExecuteDataStoreOperation(db =>
								{
								Int64 duration = 0;
								using (var cmd = db.CreateCommand())
									{
									cmd.CommandText = sqlQuery;
									duration = (Int64)cmd.ExecuteScalar();
									}

								// Workaholic is used as seconds here. For example, 28800 with
								// 18000 seconds logged today shows 10800.
								if(App.Config.StopwatchDisplay == Artemis.DataStore.StopwatchDisplay.WorkaholicDeterrentRemaining)
									amount = HourSpan.FromSeconds((Int64)App.Config.Workaholic - duration);
								else
									amount = HourSpan.FromSeconds(duration);

								this.Join(new Action(() =>
										{
										timingDisplayAmount.Text = amount.Value.ToString();
										}));
								});
							}
						});
				return;
				}
			this.Join(new Action(() => timingDisplayAmount.Text = amount.ToString()));
			}

		private void timing_PropertyChanged(object sender, PropertyChangedEventArgs e)
			{
			var timing = Artemis.Background.GetInstance<Timing>();
			// When the time segment changes, the amount is recalculated only if a segment is still
			// active, and the flash animation is rebuilt only while flashing is turned on.
			if (e.PropertyName == "ActiveTimeId")
				{
				UpdateTimingDisplayVisibility();
				if (timing.ActiveTimeId != null)
					{
					UpdatingTimingDisplayAmount();
					}
				if (App.Config.TimingFlashStopwatch)
					{
					this.Join(new Action(UpdateFlash));
					}
				}
			else if (e.PropertyName == "ActiveTaskId")
				{
				if(timing.ActiveTaskId == null)
					{
					this.Join(new Action(() =>
					{
					var windowHandle = new WindowInteropHelper(this);
					// Whether this window had focus is taken before Close, so the replacement can
					// take focus back.
					var focused = this.IsActive && windowHandle.Handle == Windows.ForegroundWindowHandle;

					// A new stopwatch window replaces this one only while timing stays active.
					// Otherwise the window just closes. While it is replaced, closing the last
					// window does not end the program.
					var reopen = timing.IsActive;
					var shutdownMode = Application.Current.ShutdownMode;
					if(reopen)
						Application.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;
					Close();
					if(reopen)
						{
						var sw = App.ShowSingleWindow<Stopwatch>();
						// The shutdown mode is restored only after ShowSingleWindow returns, so
						// the new window exists before the old mode comes back.
						Application.Current.ShutdownMode = shutdownMode;
						if (focused)
							{
							sw.Activate();
							sw.taskName.Focus();
							}
						}
					}));
					}
				else
					{
					// Another task became active, so its name is shown even if the user is in the
					// box.
					UpdateTimingTaskName(force: true);
					}
				}
			}

		private void UpdateFlash()
			{
			var tm = Artemis.Background.GetInstance<Timing>();
			// Passing null first removes any running opacity animation, so it stops when timing
			// stops or flashing is turned off.
			stopwatchIcon.BeginAnimation(OpacityProperty, null);
			if (tm.ActiveTimeId != null && App.Config.TimingFlashStopwatch)
				{
				// Fades the icon from 1 to 0.3 in 0.5 seconds and back, repeating for as long as
				// timing runs.
				stopwatchIcon.BeginAnimation(OpacityProperty, new DoubleAnimation()
				{
					AccelerationRatio = 0.5,
					AutoReverse = true,
					DecelerationRatio = 0.5,
					Duration = new Duration(TimeSpan.FromSeconds(0.5)),
					From = 1,
					RepeatBehavior = RepeatBehavior.Forever,
					To = 0.3
				});
				}
			}

		private void UpdateTimingDisplayVisibility()
			{
			var timing = Artemis.Background.GetInstance<Timing>();
			this.Join(new Action(() =>
			{
				var lastViz = timingDisplay.Visibility;
				timingDisplay.Visibility = timing.ActiveTimeId != null ? Visibility.Visible : Visibility.Collapsed;
				// The amount shows only when a segment is active and the display mode is not
				// NoDisplay.
				timingDisplayAmount.Visibility = timing.ActiveTimeId != null && App.Config.StopwatchDisplay != Artemis.DataStore.StopwatchDisplay.NoDisplay ? Visibility.Visible : Visibility.Collapsed;

				// On a change from hidden to shown, the text is reset to zero so an old value does
				// not appear before the new amount arrives.
				if (lastViz == Visibility.Collapsed && timingDisplay.Visibility == Visibility.Visible)
					{
					timingDisplayAmount.Text = HourSpan.Zero.ToString();
					}
			}));
			}

		/// <summary>
		/// Resolves the task from AutoCompleteTasks by Id, using the given task or else the active
		/// one, so the selected item is the bound instance. It overrides the box only when forced
		/// or when this window is not the active foreground window, so the user's typing is not
		/// disturbed.
		/// </summary>
		private void UpdateTimingTaskName(Task timingTask = null, bool force = false)
			{
			Action work = new Action(() =>
				{
				if(!IsAutocompleteLoaded)
					return;

				var timing = Artemis.Background.GetInstance<Timing>();

				if (timingTask == null)
					{
					if (timing.ActiveTaskId == null)
						{
						timingTask = null;
						}
					else
						{
						timingTask = AutoCompleteTasks.First(t => t.Id == timing.ActiveTaskId.Value);
						}
					}
				else
					{
					timingTask = AutoCompleteTasks.First(t => t.Id == timingTask.Id);
					}

				var windowHandle = new WindowInteropHelper(this);
				if (force || windowHandle.Handle != Windows.ForegroundWindowHandle || !this.IsActive)
					{
					// Moves focus to the icon and clears typed search text before the selection is
					// set.
					if(!string.IsNullOrEmpty(taskName.SearchText))
						{
						FocusManager.SetFocusedElement(this, icon);
						taskName.Populate(string.Empty);
						}

					if (taskName.SelectedItem != timingTask)
						{
						taskName.SelectedItem = timingTask;
						}
					}
				});
				
			if(!IsAutocompleteLoaded)
				{
				// Before the list is loaded, a split-off thread checks the flag every 250 ms and
				// then runs the work through Join.
				Threading.Split(new Action(() =>
					{
					while(!IsAutocompleteLoaded)
						Thread.Sleep(250);
					this.Join(work);
					}));
				return;
				}
			this.Join(work);
			}

		private void stop_MouseUp(object sender, MouseButtonEventArgs e)
			{
			// With no active segment the button closes the window; otherwise it stops timing.
			var timing = Artemis.Background.GetInstance<Timing>();
			if (timing.ActiveTimeId == null)
				{
				Close();
				}
			else
				{
				timing.Stop();
				}
			}

		private void Window_Closed(object sender, EventArgs e)
			{
			// Unbinds the list, runs and discards the release actions, disposes the timer and
			// unhooks both event handlers. A new handler of the same method and target removes the
			// earlier one.
			taskName.ItemsSource = null;
			ReleaseActions.Each();
			ReleaseActions.Clear();

			if (ReTopMost != null)
				{
				ReTopMost.Dispose();
				ReTopMost = null;
				}

			var timing = Artemis.Background.GetInstance<Timing>();
			timing.PropertyChanged -= new PropertyChangedEventHandler(timing_PropertyChanged);
			App.GlobalSettings.PropertyChanged -= GlobalSettings_PropertyChanged;
			}

		/// <summary>
		/// The grid handler is added on every open and removed on every close, so it is attached
		/// once per open.
		/// </summary>
		private void taskPopup_Opened(object sender, EventArgs e)
			{
			var ts = (TaskSelector)taskPopup.Child;
			ts.TaskGridView.SelectionChanged += TaskGridView_SelectionChanged;
			ts.FocusSearch();
			}

		void TaskGridView_SelectionChanged(object sender, SelectionChangeEventArgs e)
			{
			// The first row picked starts timing for that task, closes the popup and awards the
			// achievement.
			if (e.AddedItems.Count > 0)
				{
				var task = (Task)e.AddedItems[0];
				Artemis.Background.GetInstance<Timing>().Start(task.Id);
				taskPopup.IsOpen = false;
				Achievement.Award(Achievements.SelectTaskInStopwatch);
				}
			}

		private void taskPopup_Closed(object sender, EventArgs e)
			{
			var ts = (TaskSelector)taskPopup.Child;
			ts.TaskGridView.SelectionChanged -= TaskGridView_SelectionChanged;
			}

		/// <summary>
		/// Clears the selected id and closes the auto-complete drop-down before the icon's click
		/// handlers run.
		/// </summary>
		private void icon_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
			{
			SelectedTask = Guid.Empty;
			taskName.IsDropDownOpen = false;
			}

		private void stop_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
			{
			SelectedTask = Guid.Empty;
			taskName.IsDropDownOpen = false;
			}

		private void selector_MouseUp(object sender, MouseButtonEventArgs e)
			{
			if (e.ChangedButton == MouseButton.Left)
				{
				var ts = taskPopup.Child as TaskSelector;
				// Clears any earlier search before the popup opens.
				ts.ClearSearch();
				taskPopup.IsOpen = true;
				}
			}

		private void selector_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
			{
			SelectedTask = Guid.Empty;
			taskName.IsDropDownOpen = false;
			}

		private void timingDisplay_MouseDown(object sender, MouseButtonEventArgs e)
			{
			if (e.ChangedButton == MouseButton.Left)
				{
				DragMove();
				}
			}

		private void contextShowTaskList_Click(object sender, RoutedEventArgs e)
			{
			App.ShowSingleWindow<TaskList>();
			}

		private void contextModifyCurrentTask_Click(object sender, RoutedEventArgs e)
			{
			var timing = Artemis.Background.GetInstance<Timing>();
			if (timing.ActiveTaskId != null)
				{
				TaskDialog.Present(this, App.TaskInterlocker.Retrieve("a.Id = @taskId", new Dictionary<string, object>() { { "@taskId", timing.ActiveTaskId.Value } }).ToArray(), true);
				}
			}

		private void contextModifyCurrentTimeSegment_Click(object sender, RoutedEventArgs e)
			{
			var timing = Artemis.Background.GetInstance<Timing>();
			if (timing.ActiveTimeId != null)
				{
				var time = App.TimeInterlocker.Retrieve("i.Id = @timeId", new Dictionary<string, object>() { { "@timeId", timing.ActiveTimeId.Value } }).First();
				var notesBefore = time.Notes;
				TimeDialog.Present(this, null, time, true, false);

				if((notesBefore == null || notesBefore.Trim() == string.Empty) && (time.Notes != null && time.Notes.Trim() != string.Empty))
					{
					Achievement.Award(Achievements.AddTimeNoteInStopwatch);
					}
				}
			}

		private void contextHideStopwatch_Click(object sender, RoutedEventArgs e)
			{
			Close();
			}

		private void Window_LocationChanged(object sender, EventArgs e)
			{
			// The popup opens above the window when the window's top is in the lower half of the
			// screen. For example, with a 1080 screen height, a Top of 600 is greater than 540, so
			// it opens above.
			taskPopup.Placement = Top > this.GetScreenBounds().Height / 2 ?
				PlacementMode.Top :
				PlacementMode.Bottom;
			}

		private void options_Click(object sender, RoutedEventArgs e)
			{
			OptionsDialog.Present(this, "stopwatch");
			}

		public void RefreshLocale()
			{
			this.FlowDirection = App.LocalizedFlowDirection;
			contextShowTaskList.Header = Strings.Stopwatch_Context_ShowTaskList;
			contextModifyCurrentTask.Header = Strings.Stopwatch_Context_ModifyTask;
			contextModifyCurrentTimeSegment.Header = Strings.Stopwatch_Context_ModifyTimeSegment;
			contextShowEggTimer.Header = Strings.TaskList_Menu_Grindstone_ShowEggTimer;
			contextHideStopwatch.Header = Strings.Stopwatch_Context_Hide;
			contextPresentationMode.Header = Strings.TaskList_Menu_Grindstone_PresentationMode;

			options.Header = Strings.Stopwatch_Context_Options;

			icon.ToolTip = Strings.Stopwatch_Icon_ToolTip;
			taskName.WatermarkContent = Strings.Stopwatch_Task_ToolTip;
			taskName.ToolTip = Strings.Stopwatch_Task_ToolTip;
			selector.ToolTip = Strings.Stopwatch_Select_ToolTip;
			stop.ToolTip = Strings.Stopwatch_Stop_ToolTip;
			}

		private void icon_MouseMove(object sender, MouseEventArgs e)
			{
			if (Mouse.LeftButton == MouseButtonState.Pressed)
				{
				DragMove();
				}
			}

		private void icon_MouseUp(object sender, MouseButtonEventArgs e)
			{
			if (e.ChangedButton == MouseButton.Left)
				{
				contextMenu.IsOpen = true;
				}
			}

		private void Window_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
			{
			// Opens the task list and, when a task is being timed, selects that task.
			var tid = Artemis.Background.GetInstance<Timing>().ActiveTaskId;
			var tl = App.ShowSingleWindow<TaskList>();
			if (tid != null)
				{
				tl.SelectTask(tid.Value);
				}
			}

		/// <summary>
		/// DropDownOpenLastKeyPress records whether the drop-down was open at the last key press.
		/// TaskStartedForLastKeyPress stops Return from also creating a task. KeyDownMine makes
		/// KeyUp act only on keys whose key-down reached this window.
		/// </summary>
		bool DropDownOpenLastKeyPress = false;
		bool TaskStartedForLastKeyPress = false;
		bool KeyDownMine = false;
		private void taskName_SelectionChanged(object sender, SelectionChangedEventArgs e)
			{
			// Starts timing only when the drop-down was open at the last key press, or
			// Window_KeyUp set the flag, and the task differs from the active one.
			if (DropDownOpenLastKeyPress && e.AddedItems.Count > 0)
				{
				var task = (Task)e.AddedItems[0];
				var timing = Artemis.Background.GetInstance<Timing>();
				if (timing.ActiveTaskId == null || task.Id != timing.ActiveTaskId)
					{
					FocusManager.SetFocusedElement(this, icon);
					taskName.SearchText = string.Empty;

					this.Disjoin(new Action(() =>
						{
						timing.Start(task.Id);
						// After starting, the foreground is handed to the taskbar window.
						Windows.ForegroundWindowHandle = Windows.WindowsTaskbarWindowHandle;
						}));
					TaskStartedForLastKeyPress = true;
					}
				}
			// Reset after every change, so later selection changes do not start timing unless the
			// flag is set again.
			DropDownOpenLastKeyPress = false;
			}

		private void Window_KeyUp(object sender, KeyEventArgs e)
			{
			if(taskPopup.IsOpen)
				return;

			if (KeyDownMine)
				{
				var name = taskName.SearchText.Trim();

				// Return with non-empty trimmed text, and no task started by this key press,
				// creates a task parsed from the text.
				if (TaskStartedForLastKeyPress == false && !string.IsNullOrEmpty(name) && e.Key == Key.Return)
					{
					this.Disjoin(new Action(() =>
						{
						var task = new Task();
						task.ParseAdvancedDataEntry(name);
						App.TaskInterlocker.Insert(new[] { task });
						Achievement.Award(Achievements.CreateTaskInStopwatch);
						this.Join(new Action(() =>
							{
							// Sets the flag so the selection made next passes the check in
							// taskName_SelectionChanged and starts timing the new task.
							DropDownOpenLastKeyPress = true;
							taskName.SelectedItem = AutoCompleteTasks.First(t => t.Id == task.Id);
							}));
						}));
					}
				}
			KeyDownMine = false;
			}

		private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
			{
			// Recorded before the box handles the key, since the key itself may close the
			// drop-down.
			DropDownOpenLastKeyPress = taskName.IsDropDownOpen;
			TaskStartedForLastKeyPress = false;
			KeyDownMine = true;
			}

		private void contextShowEggTimer_Click(object sender, RadRoutedEventArgs e)
			{
			EggTimerDialog.Produce(null);
			}

		private void contextPresentationMode_Checked(object sender, RoutedEventArgs e)
			{
			// Only a change made while the menu is open writes the setting. A change made while
			// the window is loading or the menu is closed is ignored.
			if (this.IsLoaded && contextMenu.IsOpen)
				{
				App.GlobalSettings.PresentationMode = true;
				}
			}

		private void contextPresentationMode_Unchecked(object sender, RoutedEventArgs e)
			{
			if (this.IsLoaded && contextMenu.IsOpen)
				{
				App.GlobalSettings.PresentationMode = false;
				}
			}

		private void Window_PreviewDragOver(object sender, DragEventArgs e)
			{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				{
				e.Handled = true;
				// Accepts only file drops and shows a link effect for them.
				e.Effects = DragDropEffects.Link;
				}
			}

		private void Window_PreviewDrop(object sender, DragEventArgs e)
			{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				{
				e.Handled = true;
				// Only the first dropped path is used, and it is passed to SelectDatabase.
				var dbPath = ((string[])e.Data.GetData(DataFormats.FileDrop)).FirstOrDefault();
				if (dbPath != null)
					{
					this.Disjoin(() =>
						{
						App.SelectDatabase(this, dbPath,
							new Action(() =>
								{
								// Awards the achievement only if the configured database path
								// equals the dropped path afterwards.
								if (dbPath == App.Config.DatabasePath)
									{
									Achievement.Award(Achievements.ChangeDatabaseViaShell);
									}
								}), null);
						});
					}
				}
			}

		private void contextMenu_Opening(object sender, RadRoutedEventArgs e)
			{
			// Syncs the check box with the current setting each time the menu opens.
			contextPresentationMode.IsChecked = App.GlobalSettings.PresentationMode;
			}
		}
	}
