#region ========== Using ==========

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using Artemis;
using Artemis.Dilios.Objects;
using Artemis.DataStore;
using Gorgo.Client;
using Hardcodet.Wpf.TaskbarNotification;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.DragDrop;
using Telerik.Windows.Controls.TreeView;
using Telerik.Windows.Data;
using Garsalin;
using System.Threading;
using Artemis.Localization;
using Aristotle;

#endregion

namespace Artemis
{
	public partial class TaskList : Window, ILocalized
	{
		#region ========== Task Context Menu ==========

		private void ModifyTask()
		{
			if (taskGridView.SelectedItems.Count > 0)
			{
				Task[] ts = taskGridView.SelectedItems.Cast<Task>().ToArray();
				// Both flags are taken before the dialog so the checks after it compare against
				// the state before the edit. Only one can be true, depending on whether the
				// warning is showing now.
				bool selectionUnsubmittedBefore = !UnsubmittedTime && ts.Any(t => t.TaskForceIgnoreUnsubmitted);
				bool selectionCompletedBefore = UnsubmittedTime && ts.Any(t => !t.TaskForceIgnoreUnsubmitted);

				// Show task modification dialog
				TaskDialog.Present(this, ts, true);

				// Check if warning needs removal...
				if (selectionUnsubmittedBefore)
				{
					// Check if all selected tasks are now marked completed
					if (ts.All(t => !t.TaskForceIgnoreUnsubmitted))
					{
						// Reevaluate unsubmitted time
						RefreshUnsubmittedTime();
					}
				}

				// Check if info needs appearing...
				if (selectionCompletedBefore)
				{
					// Check if all selected tasks are now marked incomplete
					if (ts.All(t => t.TaskForceIgnoreUnsubmitted))
					{
						// Forcibly silence the warning
						// The RefreshUnsubmittedTime function might have already
						//  silenced it, but its criteria ignores intentionally marked tasks.
						UnsubmittedTime = false;

						// Reevaluate unsubmitted time
						RefreshUnsubmittedTime();
					}
				}
			}
		}

		private void menuTasksModifyTask_Click(object sender, RoutedEventArgs e)
		{
			ModifyTask();
		}


		private void taskGridView_RowLoaded(object sender, RowLoadedEventArgs e)
		{
			((Control)e.Row).MouseDoubleClick += new MouseButtonEventHandler(taskGridView_Row_MouseDoubleClick);
			e.Row.MouseDown += new MouseButtonEventHandler(taskGridView_Row_MouseDown);
			e.Row.MouseUp += new MouseButtonEventHandler(taskGridView_Row_MouseUp);

			RadDragAndDropManager.SetAllowDrop(e.Row, true);
			RadDragAndDropManager.AddDropQueryHandler(e.Row, taskGridView_Row_DropQuery);
			RadDragAndDropManager.AddDropInfoHandler(e.Row, taskGridView_Row_DropInfo);
		}

		private void taskGridView_Row_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			if (!taskGridView.IsBusy)
			{
				ModifyTask();
			}
		}

		private void taskGridView_Row_DropInfo(object sender, DragDropEventArgs e)
		{
			var row = sender as GridViewRow;
			if (row != null)
			{
				var t = row.DataContext as Task;

				var times = e.Options.Payload as ICollection;
				var cue = e.Options.DragCue as TreeViewDragCue;

				if (e.Options.Status == DragStatus.DropPossible)
				{
					cue.DragActionContent = string.Format(Strings.TaskList_TimeDrop, times.Count, t.Name);
					cue.IsDropPossible = true;
				}
				else if (e.Options.Status == DragStatus.DropImpossible)
				{
					cue.DragActionContent = string.Format(Strings.TaskList_TimeDrag, times.Count);
					cue.IsDropPossible = false;
				}
				else if (e.Options.Status == DragStatus.DropComplete)
				{
					if (times != null)
					{
						// The drop is acted on only when every payload item is a Time, and only
						// then is it marked handled.
						if (times.Cast<object>().All(i => i is Time))
						{
							var timesArr = times.Cast<Time>().ToArray();
							var timeIdArr = timesArr.Select(time => time.Id).ToArray();

							WPF.Disjoin(() =>
							{
								var timing = Artemis.Background.GetInstance<Timing>();
								var activeTimeId = timing.ActiveTimeId;

								// Load times
								var movedTimes = timeIdArr.Length <= 0 ? new Time[0] : App.TimeInterlocker.Retrieve
								(
									string.Format
									(
										"i.Id IN ({0})",
										string.Join(", ", timeIdArr.Select(i => string.Format("'{0}'", i)))
									)
								);

								// Move times
								movedTimes.Each(x => x.TaskId = t.Id);

								// Update times
								App.TimeInterlocker.Update(movedTimes);

								Achievement.Award(Achievements.MoveTime);

								// The dragged payload is checked, not the reloaded times, to find
								// out whether the running time was moved.
								if (timesArr.Any(x => x.Id == activeTimeId))
								{
									Achievement.Award(Achievements.MoveTimedSegment);
								}
							});

							e.Handled = true;
						}
					}
				}
			}
		}

		private void taskGridView_Row_DropQuery(object sender, DragDropQueryEventArgs e)
		{
			var times = e.Options.Payload as ICollection;
			e.QueryResult = times != null && times.Cast<object>().All(i => i is Time);

			e.Handled = true;
		}

		private void taskGridView_Row_MouseUp(object sender, MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Middle)
			{
				StartTimingAndHide();
				e.Handled = true;
			}
		}

		void taskGridView_Row_MouseDown(object sender, MouseButtonEventArgs e)
		{
			var row = sender as GridViewRow;
			if (row != null)
			{
				// Force selection of a clicked row even if it is already part of a selection
				if (!row.IsSelected || (e.ChangedButton == MouseButton.Left && Keyboard.Modifiers == ModifierKeys.None))
				{
					var t = row.DataContext as Task;
					if (t != null)
					{
						// SelectionChanged is detached while other rows are deselected, so its
						// handler does not run for the intermediate selection.
						taskGridView.SelectionChanged -= taskGridView_SelectionChanged;
						taskGridView.SelectedItems.RemoveAll(t2 => t2 != t);
						taskGridView.SelectionChanged += taskGridView_SelectionChanged;

						// The clicked task may already be selected, and adding it again would
						// duplicate it.
						if (!taskGridView.SelectedItems.Contains(t))
						{
							taskGridView.SelectedItems.Add(t);
						}
					}
				}

				// Marking the event handled keeps the grid's own click selection from overriding
				// the selection set here.
				e.Handled = true;
			}
		}

		private void taskContextDeleteTask_Click(object sender, RoutedEventArgs e)
		{
			DeleteTask();
		}

		private void taskContextModifyTask_Click(object sender, RoutedEventArgs e)
		{
			ModifyTask();
		}

		private void taskContextCreateTask_Click(object sender, RoutedEventArgs e)
		{
			CreateTask();
		}

		private void taskGridView_MouseDown(object sender, MouseButtonEventArgs e)
		{
			// This runs for clicks that reach the grid itself. Row clicks are handled at the row
			// and do not get here.
			taskGridView.SelectedItems.Clear();
		}

		#endregion

		#region ========== Task List ==========

		public void SaveView(Action onFinish = null)
		{
			// Save triggers stay suspended until the save completes, so the save cannot retrigger
			// itself. They are resumed on the UI thread.
			SuspendSaveViewTriggers();
			View.Save(null, taskGridView, timeGridView, timePaneGridRow, () =>
			{
				WPF.Join(() => ResumeSaveViewTriggers());
				if (onFinish != null) onFinish();
			});
		}

		private void taskGridView_ColumnReordering(object sender, ColumnReorderingEventArgs e)
		{
			// The first column is pinned. It can neither be moved nor have another column moved in
			// front of it.
			if (e.Column == taskGridView.Columns[0] || e.NewDisplayIndex == 0)
			{
				e.Cancel = true;
			}
		}

		#endregion

		#region ========== Initialization ==========

		private void Window_ContentRendered(object sender, EventArgs e)
		{
			// Assign this instance as the MainWindow, not the Mutex-holding WelcomeDialog
			Application.Current.MainWindow = this;

			// This count is taken before any dynamic or custom-field columns are added, so it
			// marks where the built-in columns end.
			TaskGridDefaultColumnCount = taskGridView.Columns.Count;

			//Assign context or toolbar menus
			toolbarColumnsBuiltIn.ItemsSource = BuiltInColumnRadMenuItems;
			toolbarColumnsDynamic.ItemsSource = DynamicColumnRadMenuItems;
			toolbarColumnsCustomFields.ItemsSource = CustomFieldColumnRadMenuItems;
			toolbarColumnsTimePane.ItemsSource = TimePaneRadMenuItems;

			//Assign menubar menu item origins
			menuViewBuiltInColumns.ItemsSource = BuiltInColumnRadMenuItems;
			menuViewDynamicColumns.ItemsSource = DynamicColumnRadMenuItems;
			menuViewCustomFieldColumns.ItemsSource = CustomFieldColumnRadMenuItems;
			menuViewTimePaneColumns.ItemsSource = TimePaneRadMenuItems;

			// Create menu items for time-specific columns
			TimePaneRadMenuItems.AddRange
			(
				timeGridView.Columns.Cast<Telerik.Windows.Controls.GridViewColumn>()
					.Where(c => c.Header != null)
					.OrderBy(c => c.Header as string)
					.Select
					(
						c =>
						{
							var rmi = new RadMenuItem { IsCheckable = true };

							rmi.SetBinding(RadMenuItem.HeaderProperty, new Binding("Header") { Source = c, Mode = BindingMode.TwoWay });
							// The binding is two-way, so checking the item shows or hides the
							// column, and a change to the column updates the check.
							rmi.SetBinding(RadMenuItem.IsCheckedProperty, new Binding("IsVisible") { Source = c, Mode = BindingMode.TwoWay });

							rmi.Click += delegate
							{
								UpdateFilteringState();
								SaveView();

								// Tag is cast to string, so a non-string Tag throws here.
								if ((string)c.Tag == "End")
								{
									Achievement.Award(Achievements.ShowTimeEndColumn);
								}
							};

							return rmi;
						}
					)
			);

			// Register interlockers
			ReleaseActions.AddRange
			(
				new Action[]
				{
					App.CustomFieldInterlocker.RegisterParticipant
					(
						null,
						null,
						null,
						ids => WPF.Join(() => RefreshTaskColumns(() => ApplyView(null, true, ViewGroupStateApplication.Include))),
						cfs => WPF.Join(() => RefreshTaskColumns(() => ApplyView(null, true, ViewGroupStateApplication.Include))),
						cfs => WPF.Join(() => RefreshTaskColumns(() => ApplyView(null, true, ViewGroupStateApplication.Include))),
						null
					),
					App.TaskInterlocker.RegisterParticipant
					(
						null,
						null,
						null,
						ids => WPF.Join(() => TaskPaneTasks.RemoveAll(t => ids.Contains(t.Id))),
						ts => WPF.Join(() => TaskPaneTasks.AddRange(ts)),
						ts =>
						{
							// This body is not wrapped in WPF.Join. Any exception causes a retry,
							// up to 200 attempts 10 ms apart, which is about 2 seconds of sleeping
							// in all. Tasks already emulated before the failure are emulated again
							// on the next attempt.
							Exception lastException = null;
							var attemptsLeft = 200;

							while (attemptsLeft > 0)
							{
								try
								{
									ts.Where(t => TaskPaneTasks.Any(task => task.Id == t.Id))
										.Each(t =>
										{
											// The lookup runs again inside the loop because the
											// pane list may have changed since the Where test.
											var paneTask = TaskPaneTasks[TaskPaneTasks.IndexOf(tpt => tpt.Id == t.Id, true)];

											// A task newly marked as ignored for unsubmitted time silences the warning
											if (!paneTask.TaskForceIgnoreUnsubmitted && t.TaskForceIgnoreUnsubmitted)
											{
												WPF.Join(() => UnsubmittedTime = false);
											}

											paneTask.Emulate(t);
										});
								}
								catch (Exception ex)
								{
									attemptsLeft--;
									lastException = ex;
									Thread.Sleep(10);
									continue;
								}

								break;
							}

							// The loop ends with attemptsLeft at 0 only when every attempt threw,
							// so the last failure is rethrown. A successful pass breaks out first.
							if (attemptsLeft == 0)
							{
								throw lastException;
							}
						},
						null
					),
					App.TimeInterlocker.RegisterParticipant
					(
						null,
						null,
						null,
						ids =>
						{
							WPF.Join
							(() =>
							{ // Run atomically
								// The callback is registered before the removal so that it runs on
								// the change this removal causes.
								AfterNextTimesChange(() =>
								{
									UnsubmittedTime = false; // We remove all unsubmitted times, because that's the goal of the page, eventually.
									RefreshTimeStats();
								});

								TimePaneTimes.RemoveAll(t => ids.Contains(t.Id));
							}
							);

							RefreshUnsubmittedTime();
						},
						ts =>
						{
							WPF.Join
							(() =>
							{ // Run atomically
								// Dates and task ids are read inside the UI-thread block so the
								// filter below sees one consistent scope.
								var scanFromDate = FromDate;
								var scanToDate = ToDate;
								var taskIds = TaskIdsForTime;

								AfterNextTimesChange(() => RefreshTimeStats());

								// This is an overlap test, not containment. For a 1–7 range, a
								// time from day 0 to day 2 qualifies because Start 0 <= 7 and End
								// 2 >= 1.
								TimePaneTimes.AddRange(ts.Where(t => taskIds.Contains(t.TaskId) && t.Start <= scanToDate && t.End >= scanFromDate));
							}
							);

							RefreshUnsubmittedTime();
						},
						ts =>
						{
							// This is emulated in place without WPF.Join, and then aggregates and
							// stats are recalculated on the UI thread afterwards.
							ts.Where(t => TimePaneTimes.Any(time => time.Id == t.Id)).Each(t => TimePaneTimes[TimePaneTimes.IndexOf(tpt => tpt.Id == t.Id, true)].Emulate(t));

							Garsalin.Threading.Split(() => WPF.Join(() =>
							{
								timeGridView.CalculateAggregates();
								RefreshTimeStats();
							}));
						},
						null
					)
				}
			);

			// Connect pane list to grids
			taskGridView.ItemsSource = TaskPaneTasks;
			timeGridView.ItemsSource = TimePaneTimes;

			// Create item collection updaters to emulate incremental updates on grids
			TaskUpdater = new DataItemCollectionUpdater<Task>
			(
				TaskPaneTasks,
				taskGridView.Items,
				delegate
				{
					// These run after the updater syncs the pane list into the grid items, so the
					// aggregates reflect the current rows.
					taskGridView.CalculateAggregates();
					RefreshUnsubmittedTime();
				}
			);
			TimeUpdater = new DataItemCollectionUpdater<Time>
			(
				TimePaneTimes,
				timeGridView.Items,
				delegate
				{
					timeGridView.CalculateAggregates();
					RefreshTimeStats();
				}
			);

			// Initialize everything
			RefreshAll();

			// Initialize filter-value updater
			// This dynamic evaluation is incredibly clunky.
			//  It is highly unlikely that a decent DataGrid will ever come
			//  out to address this situation so it will be left this way, alas.
			// EDIT 8/15/2011: This is even more clunky now, given the time integration.
			// EDIT AGAIN 10/28/2011: And even more clunky again now, given the timing progress integration.

			FilterStatusUpdater = new Timer
			(
				state =>
				{
					try
					{
						var doRefresh = false;
						// Visibility and WindowState are read on the UI thread. A hidden or
						// minimised window skips the refresh but still reschedules.
						WPF.Join(() => doRefresh = Visibility == Visibility.Visible && WindowState != WindowState.Minimized);

						if (doRefresh)
						{
							RefreshFilterStatus();
						}

						// Invalidate the timer after the refresh is done
						try
						{
							// The timer is one-shot and is rearmed only after the work finishes,
							// so runs never overlap even when a refresh takes longer than a
							// second. Once the timer is disposed, the rearm fails and is ignored,
							// which ends the loop.
							FilterStatusUpdater.Change(TimeSpan.FromSeconds(1), Timeout.InfiniteTimeSpan);
						}
						catch (NullReferenceException)
						{
						}
						catch (ObjectDisposedException)
						{
						}
					}
					catch (Exception ex)
					{
						// Any other failure in a timer callback goes to the fatal error dialog,
						// and the timer is not rearmed.
						FatalErrorDialog.Present(ex);
					}
				}
			);

			// A zero due time runs the first check immediately. The infinite period keeps it from
			// repeating on its own.
			FilterStatusUpdater.Change(TimeSpan.Zero, Timeout.InfiniteTimeSpan); // start the timer

			// Initialize task temporal field update timer
			TaskTemporalFieldUpdater = new Timer
			(
				state =>
				{
					try
					{
						RefreshTaskTemporalFields();

						// Invalidate the timer after the refresh is done
						try
						{
							TaskTemporalFieldUpdater.Change(TimeSpan.FromSeconds(1), Timeout.InfiniteTimeSpan);
						}
						catch (NullReferenceException)
						{
						}
						catch (ObjectDisposedException)
						{
						}
					}
					catch (Exception ex)
					{
						FatalErrorDialog.Present(ex);
					}
				}
			);
			// This starts the same one-shot loop as the filter timer.
			TaskTemporalFieldUpdater.Change(TimeSpan.Zero, Timeout.InfiniteTimeSpan); // Kick off the timer

			// Setup timing auto-restart
			var timing = Artemis.Background.GetInstance<Timing>();

			// The current timing task and time are recorded as the starting point for
			// auto-restart.
			LastTimedTask = timing.ActiveTaskId;
			LastTimedTime = timing.ActiveTimeId;
		}

		#endregion
		#region ========== Task Column Filter Status ==========

		// This event is volatile because it responds to events from the column widgets,
		//  and the order of operations cannot be guaranteed -- despite attempts otherwise.

		// This particular event handler is an abominable mess -- caused by primarily by this special type of
		//  unreliable event anti-ordering -- but also because the grid doesn't provide any _neat_ information
		//  as to what exactly this should be on any particular pass.

		// Because the grid information is volatile, this function takes steps to ensure it operates atomically on
		//  the WPF UI thread. We do not wish for either the backing item list or the active filter lists to change,
		//  which is very likely during a refresh.

		private void RefreshFilterStatus()
		{
			WPF.Join
			(() =>
			{ // Run atomically; else we may see weird UI state exceptions

				// Tasks

				if (!taskGridView.IsBusy) // Refilter
				{
					// Filter

					// Enumerate provided filter structures (such as by manipulation against an embedded structure; TaskPane filtering available, Header context filtering, etc.)
					var filterSet = taskGridView.FilterDescriptors.OfType<IFilterDescriptor>().Where(filter => filter is CompositeFilterDescriptor || (filter is IColumnFilterDescriptor && ((IColumnFilterDescriptor)filter).IsActive));

					// Create master filter expression from provided filter structures
					var taskFilters = filterSet.Select
					(
						filter =>
						{
							Func<Task, bool> filterDelegate;
							// Compiled delegates are cached per descriptor instance. A new
							// descriptor compiles again, and the cache is never pruned here.
							if (!CompiledTaskColumnFilters.TryGetValue(filter, out filterDelegate))
							{
								var param = System.Linq.Expressions.Expression.Parameter(typeof(Task));
								filterDelegate = System.Linq.Expressions.Expression.Lambda<Func<Task, bool>>(filter.CreateFilterExpression(param), param).Compile();
								CompiledTaskColumnFilters.Add(filter, filterDelegate);
							}

							return filterDelegate;
						}
					);

					// Enumerate items in pane and check which items should be removed, if any
					// Collate items into list in case some need to be removed
					var statusChangedTasks = TaskPaneTasks.Where(t => taskFilters.Any(filter => !filter(t))).ToArray();
					// Remove out-of-scope tasks from local list if any found
					if (statusChangedTasks.Length > 0)
					{
						// Restart refresh loop following deletion
						AfterNextTasksChange
						(
							() => TaskPaneTasks.AddRange(statusChangedTasks)
						);

						// Perform deletions
						TaskPaneTasks.RemoveRange(statusChangedTasks);
					}
				}

				// Times

				if (!timeGridView.IsBusy) // Refilter
				{
					// Filter

					// Enumerate provided filter structures (such as by manipulation against an embedded structure; TaskPane filtering available, Header context filtering, etc.)
					var filterSet = timeGridView.FilterDescriptors.OfType<IFilterDescriptor>().Where(filter => filter is CompositeFilterDescriptor || (filter is IColumnFilterDescriptor && ((IColumnFilterDescriptor)filter).IsActive));

					// Create master filter expression from provided filter structures
					var timeFilters = filterSet.Select(filter =>
					{
						Func<Time, bool> filterDelegate;
						if (!CompiledTimeColumnFilters.TryGetValue(filter, out filterDelegate))
						{
							var param = System.Linq.Expressions.Expression.Parameter(typeof(Time));
							filterDelegate = System.Linq.Expressions.Expression.Lambda<Func<Time, bool>>(filter.CreateFilterExpression(param), param).Compile();
							CompiledTimeColumnFilters.Add(filter, filterDelegate);
						}

						return filterDelegate;
					});

					// Enumerate items in pane and check which items should be removed, if any
					// Collate items into list in case some need to be removed
					var statusChangedTimes = TimePaneTimes.Where(t => timeFilters.Any(filter => !filter(t))).ToArray();
					// Remove out-of-scope times from local list if any found
					if (statusChangedTimes.Length > 0)
					{
						// Restart refresh loop following deletion
						AfterNextTimesChange
						(
							() => TimePaneTimes.AddRange(statusChangedTimes)
						);

						// Perform deletions
						TimePaneTimes.RemoveRange(statusChangedTimes);
					}
				}
			});
		}

		#endregion
	}
}
