/*
 * Menu and context-menu handlers for the task list window. Most menu items and their context-menu
 * twins call one shared private method, and that method works on the current selection of
 * taskGridView or timeGridView. Changes to stored data go through App.TaskInterlocker and
 * App.TimeInterlocker. Data-store and network work runs inside WPF.Disjoin, while anything that
 * touches the grids or the UnsubmittedTime flag runs inside WPF.Join. The TaskForce sync handlers
 * show a ProcessDialog, turn each exception into an error dialog, and dispel the dialog at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Xml.XPath;

using Garsalin;

using Aristotle.Client;

using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.DragDrop;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Data;

using Artemis.DataStore;
using Artemis.VectorGraphics;

namespace Artemis
{
	public partial class TaskList: Window, ILocalized
	{
		//	Select Tasks for Selected Time.
		private void SelectTasksForSelectedTime()
		{
			// Each selected time entry gives its task id, so ids can repeat. Only Contains is used
			// on them, so repeats do no harm. For example, three entries on two tasks give three
			// ids and select two tasks.
			Guid[] taskIds = timeGridView.SelectedItems.Cast<Time>().Select(delegate(Time t) { return t.TaskId; }).ToArray();

			// Only tasks already in TaskPaneTasks can be selected. An entry whose task is not in
			// that collection is passed over without notice.
			Task[] tasksToSelect = TaskPaneTasks.Where(delegate(Task t) { return taskIds.Contains(t.Id); }).ToArray();

			// Clearing first makes the selection exactly the matching tasks rather than adding
			// them to whatever was already selected.
			taskGridView.SelectedItems.Clear();

			taskGridView.SelectedItems.AddRange(tasksToSelect);

			// With no match, the grid is left with nothing selected, nothing is scrolled and no
			// achievement is awarded.
			if (tasksToSelect.Length > 0)
			{
				taskGridView.ScrollIntoView(tasksToSelect.First());

				Achievement.Award(Achievements.SelectTasksForSelectedTime);
			}
		}

		private void timeContextSelectTasksForSelectedTime_Click(object sender, RoutedEventArgs e)
		{
			SelectTasksForSelectedTime();
		}


		//	Options dialog.
		private void menuGrindstoneOptions_Click(object sender, RoutedEventArgs e)
		{
			OptionsDialog.Present(this);
		}


		//	Duplicate Tasks.
		private void taskContextDuplicateTasks_Click(object sender, RoutedEventArgs e)
		{
			DuplicateTasks();
		}

		private void DuplicateTasks()
		{
			// An empty selection returns before any copy is built or anything is inserted.
			if (taskGridView.SelectedItems.Count == 0)
			{
				return; //	Nothing to duplicate.
			}

			// Each copy takes Complete, Due, Estimate, Name, Notes and RateId from its source, but
			// not Id. The copy therefore keeps the Id it gets when the Task is created, which is
			// what lets newIds be read before the insert.
			Task[] newTasks = taskGridView.SelectedItems.Cast<Task>().Select
			(
				delegate(Task t)
				{
					Task n = new Task
					{
						Complete = t.Complete,
						Due = t.Due,
						Estimate = t.Estimate,
						Name = t.Name,
						Notes = t.Notes,
						RateId = t.RateId,
					};

					// Custom values are added key by key into the new task's own collection
					// instead of reusing the source task's collection.
					t.CustomValues.Each(cv => n.CustomValues.Add(cv.Key, cv.Value));

					return n;
				}
			).ToArray();

			// The ids are taken before the insert so that the new rows can be found again in
			// TaskPaneTasks by id, rather than by object, once the grid has them.
			Guid[] newIds = newTasks.Select(delegate(Task t) { return t.Id; }).ToArray();

			WPF.Disjoin
			(
				delegate()
				{
					App.TaskInterlocker.Insert(newTasks, false);

					if (newTasks.Length > 1)
					{
						Achievement.Award(Achievements.DuplicateMoreThanOneTask);
					}

					// The selection change is wrapped in WPF.Join because it touches taskGridView,
					// unlike the insert above it.
					WPF.Join
					(
						delegate()
						{
							taskGridView.SelectedItems.Clear();

							// Selects only those new tasks that TaskPaneTasks already holds when
							// this block runs.
							taskGridView.SelectedItems.AddRange(TaskPaneTasks.Where(delegate(Task t) { return newIds.Contains(t.Id); }));
						}
					);
				}
			);
		}

		private void menuTasksDuplicateTasks_Click(object sender, RoutedEventArgs e)
		{
			DuplicateTasks();
		}


		//	Move Time.
		private void menuTimeMoveTime_Click(object sender, RoutedEventArgs e)
		{
			MoveTime();
		}

		private void MoveTime()
		{
			if (timeGridView.SelectedItems.Count == 0)
			{
				return; //	Nothing to move.
			}

			// The dialog gets an array copied out of the selection at this moment, so later clicks
			// in the grid do not change which entries it moves.
			MoveTimeDialog.Present(timeGridView.SelectedItems.Cast<Time>().ToArray(), this);
		}

		private void timeContextMoveTime_Click(object sender, RoutedEventArgs e)
		{
			MoveTime();
		}


		//	View Aggregates dialog.
		private void menuViewAggregates_Click(object sender, RoutedEventArgs e)
		{
			// Only a true result from the dialog resets the view. It is unset first, and
			// ApplyView(null, true, Include) is passed to SaveView so that it runs as SaveView's
			// callback.
			if (AggregatesDialog.Present(taskGridView, this))
			{
				UnsetView();

				SaveView(() => ApplyView(null, true, ViewGroupStateApplication.Include));
			}
		}


		//	Task grid view.
		private void taskGridView_RowUnloaded(object sender, RowUnloadedEventArgs e)
		{
			// Detaches the mouse handlers and both drop handlers from the unloading row and turns
			// dropping off for it. Removing a handler with -= that was never attached does
			// nothing, so this is harmless for any row.
			e.Row.MouseDoubleClick -= taskGridView_Row_MouseDoubleClick;
			
			e.Row.MouseDown -= taskGridView_Row_MouseDown;
			
			e.Row.MouseUp -= taskGridView_Row_MouseUp;

			RadDragAndDropManager.SetAllowDrop(e.Row, false);

			RadDragAndDropManager.RemoveDropQueryHandler(e.Row, taskGridView_Row_DropQuery);

			RadDragAndDropManager.RemoveDropInfoHandler(e.Row, taskGridView_Row_DropInfo);
		}


		//	Time grid view.
		private void timeGridView_RowUnloaded(object sender, RowUnloadedEventArgs e)
		{
			// Time rows have only these two mouse handlers to detach and no drag-and-drop wiring
			// in this handler.
			e.Row.MouseDown -= timeGridView_Row_MouseDown;

			e.Row.MouseDoubleClick -= timeGridView_Row_MouseDoubleClick;
		}


		//	Reports > Grid...
		private void menuReportsGrid_Click(object sender, RoutedEventArgs e)
		{
			App.ShowSingleWindow<Grid>();
		}


		//	Time > Show Stopwatch...
		private void menuTimeShowStopwatch_Click(object sender, RoutedEventArgs e)
		{
			Timing timing = Artemis.Background.GetInstance<Timing>();

			// The achievement depends on ActiveTimeId being null, but the stopwatch window is
			// shown in either case.
			if (timing.ActiveTimeId == null)
			{
				Achievement.Award(Achievements.ManuallyShowStopwatchWhileNotTiming);
			}

			App.ShowSingleWindow<Stopwatch>();
		}


		//	Show Stopwatch After Timing On.
		private void menuGrindstoneShowStopwatchWhileTiming_Checked(object sender, RoutedEventArgs e)
		{
			// Acts only when the window is loaded and the Grindstone menu is open. A check-state
			// change made while that menu is closed therefore leaves the config and the windows
			// untouched.
			if (IsLoaded && menuGrindstone.IsSubmenuOpen)
			{
				App.Config.ShowStopwatchWhileTiming = true;

				Stopwatch stopwatch = App.GetWindow<Stopwatch>();

				Timing timing = Artemis.Background.GetInstance<Timing>();

				// Opens a stopwatch only if none is open already and ActiveTaskId is set. The Show
				// Stopwatch menu item tests ActiveTimeId instead.
				if (stopwatch == null && timing.ActiveTaskId != null)
				{
					App.ShowSingleWindow<Stopwatch>();
				}
			}
		}

		private void menuGrindstoneShowStopwatchWhileTiming_Unchecked(object sender, RoutedEventArgs e)
		{
			if (IsLoaded && menuGrindstone.IsSubmenuOpen)
			{
				App.Config.ShowStopwatchWhileTiming = false;

				Stopwatch stopwatch = App.GetWindow<Stopwatch>();

				// Closing is attempted only when a stopwatch window is actually open.
				if (stopwatch != null)
				{
					App.CloseSingleWindow<Stopwatch>();
				}
			}
		}


		//	Reports > Timesheet...
		private void menuReportsTimesheet_Click(object sender, RoutedEventArgs e)
		{
			App.ShowSingleWindow<Timesheet>();
		}


		//	Help > Read Online Manual...
		private void menuHelpReadOnlineManual_Click(object sender, RoutedEventArgs e)
		{
			Garsalin.Windows.ShellExecuteOpen(Strings.HelpUrl);
		}


		//	Tasks > Re-apply Advanced Data Entry.
		private void menuTasksReapplyAdvancedDataEntry_Click(object sender, RoutedEventArgs e)
		{
			ReapplyAdvancedDataEntry();
		}

		private void ReapplyAdvancedDataEntry()
		{
			// With exactly one task selected, the user edits the text in a dialog prefilled with
			// the task name. With zero or several selected, each task re-parses its own Name
			// without any prompt.
			if (taskGridView.SelectedItems.Count == 1)
			{
				Task task = (Task)taskGridView.SelectedItem;

				string value = InputBoxDialog.Present(this, Strings.ReapplyAdvancedDataEntry_Title, Strings.ReapplyAdvancedDataEntry_Instructions, typeof(Artemis.VectorGraphics.Clipboard), task.Name);		//	Presenting dialog.

				// A cancelled dialog (null) or text that is empty after trimming leaves the task
				// and the store untouched.
				if (value != null && value.Trim().Length > 0)
				{
					task.ParseAdvancedDataEntry(value);

					App.TaskInterlocker.Update(new Task[] { task });
				}
			}
			else
			{
				// tasks is a lazy Cast over the selection. It is walked once by Each to re-parse
				// the names and again by Update. With nothing selected, both walks see no items.
				IEnumerable<Task> tasks = taskGridView.SelectedItems.Cast<Task>();

				tasks.Each(delegate(Task t) { t.ParseAdvancedDataEntry(t.Name); });

				App.TaskInterlocker.Update(tasks);
			}
		}

		private void taskContextReapplyAdvancedDataEntry_Click(object sender, RoutedEventArgs e)
		{
			ReapplyAdvancedDataEntry();
		}


		//	Reports > Summary...
		private void menuReportsSummary_Click(object sender, RoutedEventArgs e)
		{
			App.ShowSingleWindow<Summary>();
		}


		//	Help > Watch Tutorial Videos...
		private void menuHelpWatchTutorialVideos_Click(object sender, RoutedEventArgs e)
		{
			Garsalin.Windows.ShellExecuteOpen(Strings.VideoUrl);
		}


		//	Grindstone 2 > Import Grindstone 2 Data...
		private void menuGrindstoneImportGrindstone2Data_Click(object sender, RoutedEventArgs e)
		{
			//	Persisting current appearance.
			SaveView(() => App.ImportGS2Data(this));
		}


		//	Tasks > Calculate Rate.
		private void menuTasksCalculateRate_Click(object sender, RoutedEventArgs e)
		{
			CalculateRate();
		}

		private void CalculateRate()
		{
			// Only the first selected task is used, even when several are selected. With none
			// selected, nothing happens.
			object task = taskGridView.SelectedItems.FirstOrDefault();

			if (task != null)
			{
				CalculateRateDialog.Present(this, (Task)task);
			}
		}

		private void taskContextCalculateRate_Click(object sender, RoutedEventArgs e)
		{
			CalculateRate();
		}


		//	Tasks > Set Complete At Latest Time Entry.
		private void menuTasksSetCompleteAtLatestTimeEntry_Click(object sender, RoutedEventArgs e)
		{
			TasksSetCompleteAtLatestTimeEntry();
		}

		private void TasksSetCompleteAtLatestTimeEntry()
		{
			Guid[] taskIds = taskGridView.SelectedItems.Cast<Task>().Select(delegate(Task t) { return t.Id; }).ToArray();

			if (taskIds.Length > 0)
			{
				// Both the Retrieve and the Update run inside one ExclusiveAction call, so the
				// tasks are read and written back within that same action.
				App.TaskInterlocker.ExclusiveAction
				(
					delegate()
					{
						// The filter lists every id in quotes; two ids give "a.Id IN ('<id1>',
						// '<id2>')". Select is lazy, so each Complete is set to LatestTimeEnd only
						// as Update walks the retrieved tasks.
						App.TaskInterlocker.Update
						(
							App.TaskInterlocker.Retrieve
							(
								"a.Id IN (" + string.Join(", ", taskIds.Select(delegate(Guid i) { return "'" + i + "'"; })) + ")"
							).Select(delegate(Task t) { t.Complete = t.LatestTimeEnd; return t; })
						);
					}
				);
			}
		}

		private void taskContextSetCompleteAtLatestTimeEntry_Click(object sender, RoutedEventArgs e)
		{
			TasksSetCompleteAtLatestTimeEntry();
		}


		//	Tasks > Quickly Add Time...
		private void taskContextQuicklyAddTime_Click(object sender, RoutedEventArgs e)
		{
			QuicklyAddTime();
		}

		private void QuicklyAddTime()
		{
			if (taskGridView.SelectedItems.Count > 0)
			{
				TimeSpan? duration = DurationDialog.Present(this, Strings.QuicklyAddTime_Caption, Strings.QuicklyAddTime_Message, typeof(Artemis.VectorGraphics.HourglassClock));

				// A null result (dialog dismissed) or a duration that is zero or negative adds no
				// time.
				if (duration != null && duration > TimeSpan.Zero)
				{
					// The start is now minus the duration, set to second granularity, so the entry
					// ends at about the present moment. For example, 1:30 entered at 14:20:45
					// gives a start of 12:50:45.
					DateTime start = (DateTime.Now - duration.Value).ApplyGranularity(TemporalGranularity.Second);

					Guid[] taskIds = taskGridView.SelectedItems.Cast<Task>().Select(delegate(Task t) { return t.Id; }).ToArray();

					List<Time> newTimes = new List<Time>();

					// Each selected task gets its own entry with the same start and duration, so
					// three tasks give three entries covering the same span.
					taskIds.Each
					(
						delegate(Guid taskId)
						{
							newTimes.Add
							(
								new Time
								{
									TaskId		= taskId,
									Start		= start,
									Duration	= duration.Value,
								}
							);
						}
					);

					App.TimeInterlocker.Insert(newTimes);

					Achievement.Award(Achievements.QuicklyAddTime);
				}
			}
		}

		private void menuTimeQuicklyAddTime_Click(object sender, RoutedEventArgs e)
		{
			QuicklyAddTime();
		}


		//	Select a task.
		public void SelectTask(Guid id)
		{
			// A task list still loading selects the task once its tasks are in.
			Task task = TaskPaneTasks.FirstOrDefault(delegate(Task t) { return t.Id == id; });

			if (task == null)
			{
				// The id is kept in SelectTaskOnRefresh for later, and the current grid selection
				// is left as it is.
				SelectTaskOnRefresh = id;
				return;
			}

			taskGridView.SelectedItems.Clear();

			// A found task replaces the whole selection, so exactly one task ends up selected.
			taskGridView.Select(new[] { task });
		}


		//	Time > Merge Time Entries.
		private void menuTimeMergeTime_Click(object sender, RoutedEventArgs e)
		{
			MergeTime();
		}

		private void MergeTime()
		{
			// Merging needs at least two selected entries; with fewer, the method does nothing.
			if (timeGridView.SelectedItems.Count > 1)
			{
				WPF.Disjoin
				(
					delegate
					{
						List<Time> toUpdate = new List<Time>();

						List<Guid> toRemove = new List<Guid>();

						List<Guid> unmergableTimes = new List<Guid>();

						App.ExecuteDataStoreOperation
						(
							delegate(SqlCeConnection db)
							{
								using (SqlCeCommand dbCommand = db.CreateCommand())
								{
									using (SqlCeDataAdapter dbDataAdapter = new SqlCeDataAdapter(dbCommand))
									{
										using (DataTable dbDataTable = new DataTable())
										{
											// Every id in TaskForceTimes is collected. Selected
											// entries with those ids are left out of merging
											// entirely.
											dbCommand.CommandText = "SELECT Id FROM TaskForceTimes";

											dbDataAdapter.Fill(dbDataTable);

											foreach (DataRow row in dbDataTable.Rows)
											{
												unmergableTimes.Add(row.GetValue<Guid>(0));
											}
										}
									}
								}
							}
						);

						WPF.Join
						(
							delegate
							{
								// Entries are grouped by TaskId, so an entry only merges with
								// entries of its own task. For example, two entries on task A and
								// one on task B give one merge on A, while B's group holds only
								// its target.
								timeGridView.SelectedItems.Cast<Time>().Where(delegate(Time t) { return !unmergableTimes.Contains(t.Id); }).GroupBy(delegate(Time i) { return i.TaskId; }).Each
								(
									delegate(IGrouping<Guid, Time> g)
									{
										// The target is the entry in the group that ends latest.
										// It is fetched fresh from the store rather than taken
										// from the grid row.
										Guid targetId = g.OrderByDescending(delegate(Time i) { return i.End; }).First().Id;

										Time target = App.TimeInterlocker.Retrieve("i.Id = @id", new Dictionary<string, object> { { "@id", targetId } }).First();

										List<string> notes = new List<string>();

										// The other entries are visited in order of Start. Their
										// notes are therefore gathered oldest first, with the
										// target's notes appended last.
										g.Where(delegate(Time i) { return target.Id != i.Id; }).OrderBy(delegate(Time i) { return i.Start; }).Each
										(
											delegate(Time i)
											{
												toRemove.Add(i.Id);

												if (i.Notes != null && i.Notes.Trim() != string.Empty)
												{
													notes.Add(i.Notes.Trim());
												}

												// The target's Start moves earlier by each removed
												// entry's duration. For example, a target starting
												// at 15:00 that absorbs entries of 30 and 45 minutes
												// ends up starting at 13:45.
												target.Start -= i.Duration.Value;
											}
										);

										if (target.Notes != null && target.Notes.Trim() != string.Empty)
										{
											notes.Add(target.Notes.Trim());
										}

										// When no note has text left after trimming, the target's
										// Notes become null rather than an empty string.
										if (notes.Count == 0)
										{
											target.Notes = null;
										}
										else
										{
											// Notes are joined with a blank line between them, in
											// the order they were gathered.
											target.Notes = string.Join("\r\n\r\n", notes);
										}

										toUpdate.Add(target);
									}
								);
							}
						);

						// The delete and the update run after the WPF.Join block and use the lists
						// that block filled.
						App.TimeInterlocker.Delete(toRemove);

						App.TimeInterlocker.Update(toUpdate);

						// A group with a single entry removes nothing, so the achievement is given
						// only when at least one entry was actually merged away.
						if (toRemove.Count > 0)
						{
							Achievement.Award(Achievements.MergeTime);
						}
					}
				);
			}
		}

		private void timeContextMergeTime_Click(object sender, RoutedEventArgs e)
		{
			MergeTime();
		}


		//	Egg Timer.
		private void toolbarEggTimer_Click(object sender, RoutedEventArgs e)
		{
			ShowEggTimer();
		}

		private static void ShowEggTimer()
		{
			EggTimerDialog.Produce();
		}


		//	Time Gap Detector...
		private void menuTimeGapDetector_Click(object sender, RoutedEventArgs e)
		{
			GapDetectorDialog.Present(this);
		}


		//	Manage Rates...
		private void menuGrindstoneRates_Click(object sender, RoutedEventArgs e)
		{
			// The callback refreshes the time grid once the rates dialog is done, since rates can
			// change what it shows.
			RatesDialog.Present
			(
				this,
				delegate()
				{
					RefreshTime();
				}
			);
		}


		//	TaskForce Sync. > Open TaskForce In Web Browser.
		private void menuGrindstoneTaskForceSyncOpenTaskForceInWebBrowser_Click(object sender, RoutedEventArgs e)
		{
			Garsalin.Windows.ShellExecuteOpen(App.TaskForceUrl);
		}


		//	TaskForce Sync. > Submit New Items...
		private void menuGrindstoneTaskForceSyncSubmitNewItems_Click(object sender, RoutedEventArgs e)
		{
			SubmitToTaskForce();
		}

		/// <summary>
		/// initializing is passed straight to the dialog. Only a true submission result clears the
		/// flag and asks for a fresh count.
		/// </summary>
		private void SubmitToTaskForce(bool initializing = false)
		{
			SubmitToTaskForceDialog.Present
			(
				this,
				initializing,
				delegate(bool submission)
				{
					if (submission)
					{
						UnsubmittedTime = false;

						RefreshUnsubmittedTime();
					}
				}
			);
		}


		//	Called by SubmitToTaskForceDialog.
		public void QuestionUnsubmittedTime()
		{
			WPF.Join
			(
				delegate()
				{
					// The flag is cleared before RefreshUnsubmittedTime, because that method skips
					// the count while the flag is already true.
					if (UnsubmittedTime)
					{
						UnsubmittedTime = false;

						RefreshUnsubmittedTime();
					}
				}
			);
		}


		//	Refresh unsubmitted time count.
		private void RefreshUnsubmittedTime()
		{
			WPF.Join
			(
				delegate()
				{
					// Without both a client access key and a TaskForce URL, the flag is forced to
					// false and no count is requested.
					if (App.ClientAccessKey == null || App.TaskForceUrl == null)
					{
						UnsubmittedTime = false; //	Not configured for GS3 TaskForce.

						return;
					}

					if (UnsubmittedTime)
					{
						return; //	Already got this info.
					}

					WPF.Disjoin
					(
						delegate()
						{
							Thread.Sleep(1000); //	Waiting for GS3 TaskForce to get most recently recorded times.

							// The count is fetched inside WPF.Disjoin, and only the result is
							// carried back into WPF.Join to set the flag.
							int unsubmittedCount = Artemis.Background.GetInstance<GorgoSync>().GetUnsubmittedTimesCount();

							WPF.Join
							(
								delegate()
								{
									// Any count above zero sets the flag, and a count of zero
									// clears it.
									UnsubmittedTime = unsubmittedCount > 0;
								}
							);
						}
					);
				}
			);
		}


		//	TaskForce Sync. > Review & Submit Unsubmitted Time...
		private void reviewUnsubmittedTime_Click(object sender, RoutedEventArgs e)
		{
			SubmitToTaskForce();
		}


		//	TaskForce Sync. > Only Get Updated Items Now > Begin.
		private void menuGrindstoneTaskForceSyncOnlyGetUpdatesNow_Click(object sender, RoutedEventArgs e)
		{
			WPF.Disjoin
			(
				delegate()
				{
					GorgoSync sync = Artemis.Background.GetInstance<GorgoSync>();

					// Dispel is reached after either catch as well as on success, so the dialog
					// closes whether or not GetUpdates threw.
					ProcessDialog dlg = ProcessDialog.Produce(this, Strings.TaskForce_Communicating, Strings.TaskForceSync_GettingUpdates);

					try
					{
						sync.GetUpdates();
					}
					catch (GorgoSecurityException)
					{
						ErrorDialog.Present(dlg, Strings.TaskForceSync_GetUpdatesDenied, Strings.TaskForceSync_GetUpdatesDeniedMessage);
					}
					catch (Exception ex)
					{
						ErrorDialog.Present(dlg, Strings.TaskForce_Failed, string.Format(Strings.TaskForce_FailedMessage, ex.GetFullDetails(App.BuildPathRegex)));
					}

					dlg.Dispel();
				}
			);
		}


		//	TaskForce Sync. > Only Send New Items And Changes Now > Begin.
		private void menuGrindstoneTaskForceSyncOnlySendChangesNow_Click(object sender, RoutedEventArgs e)
		{
			WPF.Disjoin
			(
				delegate()
				{
					GorgoSync sync = Artemis.Background.GetInstance<GorgoSync>();

					ProcessDialog dlg = ProcessDialog.Produce(this, Strings.TaskForce_Communicating, Strings.TaskForceSync_SendingChanges);

					try
					{
						// Custom fields, tasks and times are sent in that order. The first false
						// result shows a partly-denied message for that kind, and the kinds after
						// it are not sent.
						if (!sync.SendCustomFieldChanges())
						{
							ErrorDialog.Present(dlg, Strings.TaskForceSync_SendSomeCustomFieldsDenied, Strings.TaskForceSync_SendSomeCustomFieldsDeniedMessage);
						}
						else if (!sync.SendTaskChanges())
						{
							ErrorDialog.Present(dlg, Strings.TaskForceSync_SendSomeTasksDenied, Strings.TaskForceSync_SendSomeTasksDeniedMessage);
						}
						else if (!sync.SendTimeChanges())
						{
							ErrorDialog.Present(dlg, Strings.TaskForceSync_SendSomeTimesDenied, Strings.TaskForceSync_SendSomeTimesDeniedMessage);
						}
					}
					catch (GorgoSecurityException ex)
					{
						// The denied message is chosen from the exception's ObjectType. A value
						// other than these three shows no dialog.
						switch (ex.ObjectType.Value)
						{
							case GorgoSyncObjectType.CustomField:
								ErrorDialog.Present(dlg, Strings.TaskForceSync_SendCustomFieldsDenied, Strings.TaskForceSync_SendCustomFieldsDeniedMessage);
								break;
							case GorgoSyncObjectType.Task:
								ErrorDialog.Present(dlg, Strings.TaskForceSync_SendTasksDenied, Strings.TaskForceSync_SendTasksDeniedMessage);
								break;
							case GorgoSyncObjectType.Time:
								ErrorDialog.Present(dlg, Strings.TaskForceSync_SendTimesDenied, Strings.TaskForceSync_SendTimesDeniedMessage);
								break;
						}
					}
					catch (Exception ex)
					{
						ErrorDialog.Present(dlg, Strings.TaskForce_Failed, string.Format(Strings.TaskForce_FailedMessage, ex.GetFullDetails(App.BuildPathRegex)));
					}

					dlg.Dispel();
				}
			);
		}


		//	TaskForce Sync. > Get Updated Items And Send New Items And Changes Now > Begin.
		private void menuGrindstoneTaskForceSyncGetUpdatesAndSendChangesNow_Click(object sender, RoutedEventArgs e)
		{
			WPF.Disjoin
			(
				delegate()
				{
					// Sending happens only when GetUpdates returned without throwing; after a
					// failed fetch, nothing is sent.
					bool updatesReceived = false;

					GorgoSync sync = Artemis.Background.GetInstance<GorgoSync>();

					ProcessDialog dlg = ProcessDialog.Produce(this, Strings.TaskForce_Communicating, Strings.TaskForceSync_GettingUpdates);

					try
					{
						sync.GetUpdates();

						updatesReceived = true;
					}
					catch (GorgoSecurityException)
					{
						ErrorDialog.Present(dlg, Strings.TaskForceSync_GetUpdatesDenied, Strings.TaskForceSync_GetUpdatesDeniedMessage);
					}
					catch (Exception ex)
					{
						ErrorDialog.Present(dlg, Strings.TaskForce_Failed, string.Format(Strings.TaskForce_FailedMessage, ex.GetFullDetails(App.BuildPathRegex)));
					}

					if (updatesReceived)
					{
						// The same progress dialog is reused, and only its status text changes
						// before sending.
						dlg.ChangeStatus(Strings.TaskForceSync_SendingChanges);

						try
						{
							if (!sync.SendCustomFieldChanges())
							{
								ErrorDialog.Present(dlg, Strings.TaskForceSync_SendSomeCustomFieldsDenied, Strings.TaskForceSync_SendSomeCustomFieldsDeniedMessage);
							}
							else if (!sync.SendTaskChanges())
							{
								ErrorDialog.Present(dlg, Strings.TaskForceSync_SendSomeTasksDenied, Strings.TaskForceSync_SendSomeTasksDeniedMessage);
							}
							else if (!sync.SendTimeChanges())
							{
								ErrorDialog.Present(dlg, Strings.TaskForceSync_SendSomeTimesDenied, Strings.TaskForceSync_SendSomeTimesDeniedMessage);
							}
						}
						catch (GorgoSecurityException ex)
						{
							switch (ex.ObjectType.Value)
							{
								case GorgoSyncObjectType.CustomField:
									ErrorDialog.Present(dlg, Strings.TaskForceSync_SendCustomFieldsDenied, Strings.TaskForceSync_SendCustomFieldsDeniedMessage);
									break;
								case GorgoSyncObjectType.Task:
									ErrorDialog.Present(dlg, Strings.TaskForceSync_SendTasksDenied, Strings.TaskForceSync_SendTasksDeniedMessage);
									break;
								case GorgoSyncObjectType.Time:
									ErrorDialog.Present(dlg, Strings.TaskForceSync_SendTimesDenied, Strings.TaskForceSync_SendTimesDeniedMessage);
									break;
							}
						}
						catch (Exception ex)
						{
							ErrorDialog.Present(dlg, Strings.TaskForce_Failed, string.Format(Strings.TaskForce_FailedMessage, ex.GetFullDetails(App.BuildPathRegex)));
						}
					}

					dlg.Dispel();
				}
			);
		}


		//	Show Egg Timer.
		private void menuGrindstoneShowEggTimer_Click(object sender, RoutedEventArgs e)
		{
			ShowEggTimer();
		}


		//	Keep On Top.
		private void menuGrindstoneKeepOnTop_Checked(object sender, RoutedEventArgs e)
		{
			// Topmost follows the menu check state both ways, but this setting is not written to
			// App.Config here.
			Topmost = true;
		}

		private void menuGrindstoneKeepOnTop_Unchecked(object sender, RoutedEventArgs e)
		{
			Topmost = false;
		}


		//	Paste Tasks From Clipboard...
		private void menuTasksPasteTasksFromClipboard_Click(object sender, RoutedEventArgs e)
		{
			PasteTasksFromClipboard();
		}
	}
}
