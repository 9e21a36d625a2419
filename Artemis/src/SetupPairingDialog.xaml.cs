/*
 * Runs a dialog that pairs the local task database with a remote synchronization service, unpairs
 * it, or rebuilds the local copy from a full refresh. Pairing asks for access, downloads a
 * package, warns about a blank account or a merge, and then hands that package to FullRefresh. A
 * manual refresh makes FullRefresh download its own package. FullRefresh checks the package,
 * clears the TaskForce mirror tables that link remote ids to local rows, writes new mirror rows,
 * and inserts or updates local custom fields, tasks and times. The status label's text doubles as
 * shared state, and the failure paths read it to decide whether to clear the stored key and
 * address from App and the Settings table.
 */
using Artemis.DataStore;
using Gorgo.Client.Synchronization;
using Garsalin;
using Garsalin.OpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace Artemis
{
	public partial class SetupPairingDialog : Window, IComponentConnector, ILocalized
	{
		/// <summary>
		/// Set to true only when FullRefresh completes with a package passed in from pair_Click.
		/// Present returns it after the dialog closes.
		/// </summary>
		bool TriggerSubmit = false;

		public SetupPairingDialog ()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Can run again later through ILocalized. The status text here depends on
		/// App.ClientAccessKey, while Window_Loaded decides from App.TaskForceUrl.
		/// </summary>
		public void RefreshLocale ()
		{
			FlowDirection = App.LocalizedFlowDirection;
			Title = Strings.SetupPairingDialog_Caption;
			status.Content = App.ClientAccessKey.HasValue ? Strings.SetupPairingDialog_Connected : Strings.SetupPairingDialog_Disconnected;
			pair.Content = Strings.SetupPairingDialog_Pair;
			unpair.Content = Strings.SetupPairingDialog_Unpair;
			fullRefresh.Content = Strings.SetupPairingDialog_FullRefresh;
			syncOptions.Content = Strings.SetupPairingDialog_SyncOptions;
			useGrindstoneAsATeam.Content = Strings.TaskList_Menu_Help_Team;
			close.Content = Strings.Button_Close;
		}

		/// <summary>
		/// RefreshLocale runs first, and then the connection state overwrites the status. A null
		/// App.TaskForceUrl means unpaired, so only Pair stays enabled. Otherwise Pair is disabled,
		/// and Unpair and Full Refresh keep their markup state.
		/// </summary>
		void Window_Loaded (object sender, RoutedEventArgs e)
		{
			this.InstallZoom().VistaGlass();

			RefreshLocale();

			if (App.TaskForceUrl == null)
			{
				status.Content = Strings.SetupPairingDialog_Disconnected;
				unpair.Foreground = SystemColors.GrayTextBrush;
				unpair.IsEnabled = false;
				fullRefresh.Foreground = SystemColors.GrayTextBrush;
				fullRefresh.IsEnabled = false;
			}
			else
			{
				status.Content = Strings.SetupPairingDialog_Connected;
				pair.Foreground = SystemColors.GrayTextBrush;
				pair.IsEnabled = false;
			}
		}

		/// <summary>
		/// The dialog is built and shown modally inside WPF.Join. result is read only after
		/// ShowDialog returns, so it reflects the final TriggerSubmit value.
		/// </summary>
		public static bool Present (Window owner)
		{
			bool result = false;
			WPF.Join(() => {
				var spd = new SetupPairingDialog { Owner = owner };
				spd.ShowDialog();
				result = spd.TriggerSubmit;
			});
			return result;
		}

		void syncOptions_Click (object sender, RoutedEventArgs e)
		{
			SyncOptionsDialog.Present(this);
		}

		/// <summary>
		/// After RequestTaskForceAccessDialog.Present returns true, App.TaskForceUrl and
		/// App.ClientAccessKey are read without a null check. The access dialog must leave both
		/// set.
		/// </summary>
		void pair_Click (object sender, RoutedEventArgs e)
		{
			if (RequestTaskForceAccessDialog.Present(this))
			{
				var process = ProcessDialog.Produce(this, Strings.TaskForce_Communicating, Strings.TaskForce_ExamineAccount);

				// The download and the database work run inside WPF.Disjoin. Any step that touches
				// the dialog's controls is wrapped in WPF.Join.
				WPF.Disjoin(() =>
				{
					try
					{
						// The endpoint is the stored service address joined with a fixed relative
						// path using forward slashes.
						var client = new Aristotle.Client.ServiceClient<Gorgo.Client.ISynchronization>(App.TaskForceUrl.PathCombineUnix("API/Synchronization.aspx"));
						var package = client.Invoke(svc => svc.FullRefresh(App.ClientAccessKey.Value));
						// A null package counts as a refused pairing. The stored key and address
						// are cleared, and an error is shown.
						if (package == null)
						{
							// Both App values are cleared before the UPDATE, because the command
							// reads its parameters back from App. Swapping the order would write
							// the old key and address to Settings.
							App.ClientAccessKey = null;
							App.TaskForceUrl = null;
							WPF.Disjoin(() => {
								App.ExecuteDataStoreOperation(db => {
									using (var cmd = db.CreateCommand())
									{
										cmd.CommandText = "UPDATE Settings SET ClientAccessKey = @clientAccessKey, TaskForceUrl = @taskForceUrl";
										cmd.Parameters.AddWithNullableValue("@clientAccessKey", App.ClientAccessKey);
										cmd.Parameters.AddWithNullableValue("@taskForceUrl", App.TaskForceUrl);
										cmd.ExecuteNonQuery();
									}
								});
							});
							process.Dispel();
							WPF.ForegroundWindow = this;
							ErrorDialog.Present(this, Strings.TaskForce_Failed, Strings.TaskForce_PackageFailureMessage);
						}
						else
						{
							// Counts the rows in the local CustomFields and Tasks tables together.
							// For example, 3 fields and 5 tasks give 8, which triggers the merge
							// warning below.
							var localItems = 0;
							App.ExecuteDataStoreOperation(db =>
							{
								using (var cmd = db.CreateCommand())
								{
									cmd.CommandText = "SELECT COUNT(*) FROM CustomFields";
									localItems += (int)cmd.ExecuteScalar();
								}
								using (var cmd = db.CreateCommand())
								{
									cmd.CommandText = "SELECT COUNT(*) FROM Tasks";
									localItems += (int)cmd.ExecuteScalar();
								}
							});

							// The expression parses as (blank package and user cancels the blank
							// warning) or (any local rows and user cancels the merge warning). An
							// empty package accepted by the user with 8 local rows still shows the
							// merge warning. An empty package with no local rows goes straight to
							// the refresh. Either cancel rolls the pairing back.
							if ((package.CustomFields.Length == 0 && package.Tasks.Length == 0 && WarningDialog.Present(process, Strings.TaskForce_BlankAccountSetup, Strings.TaskForce_BlankAccountSetupWarning, true) == WarningDialog.Result.Cancel) || localItems > 0 && WarningDialog.Present(process, Strings.TaskForce_Merge, Strings.TaskForce_MergeWarning, true) == WarningDialog.Result.Cancel)
							{
								// A cancel undoes the pairing the same way as a null package: App
								// is cleared first, then Settings is written. No error is shown.
								process.Dispel();
								WPF.ForegroundWindow = this;
								App.ClientAccessKey = null;
								App.TaskForceUrl = null;
								WPF.Disjoin(() => {
									App.ExecuteDataStoreOperation(db => {
										using (var cmd = db.CreateCommand())
										{
											cmd.CommandText = "UPDATE Settings SET ClientAccessKey = @clientAccessKey, TaskForceUrl = @taskForceUrl";
											cmd.Parameters.AddWithNullableValue("@clientAccessKey", App.ClientAccessKey);
											cmd.Parameters.AddWithNullableValue("@taskForceUrl", App.TaskForceUrl);
											cmd.ExecuteNonQuery();
										}
									});
								});
							}
							else
							{
								// From here the status is Intermittent, and every control is
								// disabled until FullRefresh finishes or fails.
								Achievement.Award(Achievements.PairWithTaskForce);

								WPF.Join(() => {
									// The Intermittent status marks a pairing that has not
									// finished its first refresh. The catch blocks and the
									// null-package branch in FullRefresh test for this exact
									// string to decide whether to undo the pairing.
									status.Content = Strings.SetupPairingDialog_Intermittent;
									pair.Foreground = SystemColors.GrayTextBrush;
									pair.IsEnabled = false;
									unpair.Foreground = SystemColors.GrayTextBrush;
									unpair.IsEnabled = false;
									fullRefresh.Foreground = SystemColors.GrayTextBrush;
									fullRefresh.IsEnabled = false;
								});

								process.Dispel();
								WPF.ForegroundWindow = this;

								// Passing the package makes FullRefresh run in merge mode. In that
								// mode it keeps existing local items and sets TriggerSubmit.
								FullRefresh(package);
							}
						}
					}
					catch (Exception x)
					{
						WPF.Join(() => {
							// The pairing is rolled back unless it already completed. A completed
							// pairing leaves the status Connected, so the pairing is kept.
							if ((string)status.Content != Strings.SetupPairingDialog_Connected)
							{
								App.ClientAccessKey = null;
								App.TaskForceUrl = null;
								WPF.Disjoin(() => {
									App.ExecuteDataStoreOperation(db => {
										using (var cmd = db.CreateCommand())
										{
											cmd.CommandText = "UPDATE Settings SET ClientAccessKey = @clientAccessKey, TaskForceUrl = @taskForceUrl";
											cmd.Parameters.AddWithNullableValue("@clientAccessKey", App.ClientAccessKey);
											cmd.Parameters.AddWithNullableValue("@taskForceUrl", App.TaskForceUrl);
											cmd.ExecuteNonQuery();
										}
									});
								});
								status.Content = Strings.SetupPairingDialog_Disconnected;
								pair.Foreground = (Brush) FindResource("AccentBrush");
								pair.IsEnabled = true;
							}
						});

						process.Dispel();
						WPF.ForegroundWindow = this;
						ErrorDialog.Present(this, Strings.TaskForce_Failed, string.Format(Strings.TaskForce_FailedMessage, x.Message));
					}
				});
			}
		}

		/// <summary>
		/// Handles both callers. With no package it downloads one and replaces the items a previous
		/// refresh mirrored. With a package from pairing it merges into the existing local data.
		/// All work runs inside WPF.Disjoin, and failures are turned into an error dialog here.
		/// </summary>
		void FullRefresh (UpdatePackage package = null)
		{
			// merge must be captured before package is reassigned below. Otherwise a manual
			// refresh would look like a pairing once its download succeeds.
			bool merge = package != null;

			var process = ProcessDialog.Produce(this, Strings.TaskForce_Communicating, Strings.TaskForce_Refresh);

			WPF.Disjoin(() =>
			{
				try
				{
					if (package == null)
					{
						var client = new Aristotle.Client.ServiceClient<Gorgo.Client.ISynchronization>(App.TaskForceUrl.PathCombineUnix("API/Synchronization.aspx"));

						package = client.Invoke(svc => svc.FullRefresh(App.ClientAccessKey.Value));
					}
					// A null package here means the service refused the request. That applies to
					// both a downloaded package and one passed in.
					if (package != null)
					{
						// Rejects the whole package before anything is deleted. Two cases fail: a
						// time whose task is in the package but whose Start or End does not
						// convert to a date, and a custom value whose field id is missing from the
						// package's fields. Times for tasks missing from the package are not
						// checked here; they are skipped on insert. This check lets the later
						// .Value calls and dictionary lookups run without failing.
						if (package.Times.Any(t => package.Tasks.Any(k => k.Id == t.TaskId) && (!TimeTranslation.GetDateTime(t.Start).HasValue || !TimeTranslation.GetDateTime(t.End).HasValue)) || package.Tasks.Any(k => k.CustomValues.Any(v => !package.CustomFields.Any(f => f.Id == v.CustomFieldId))))
							throw new InvalidOperationException(Strings.TaskForce_PackageFailureMessage);
						process.ChangeStatus(Strings.TaskForce_ConfiguringDatabase);
						// These lists collect the local ids linked by the previous refresh. They
						// are needed after the mirror tables are emptied.
						var customFieldIds = new List<Guid>();
						var taskIds = new List<Guid>();
						var timeIds = new List<Guid>();
						App.ExecuteDataStoreOperation(db =>
						{
							using (var cmd = db.CreateCommand())
							using (var sda = new SqlCeDataAdapter(cmd))
							using (var dt = new DataTable())
							{
								cmd.CommandText = "SELECT Id FROM TaskForceCustomFields";
								sda.Fill(dt);
								foreach (DataRow dr in dt.Rows)
									customFieldIds.Add(dr.GetValue<Guid>(0));
							}
							using (var cmd = db.CreateCommand())
							using (var sda = new SqlCeDataAdapter(cmd))
							using (var dt = new DataTable())
							{
								cmd.CommandText = "SELECT Id FROM TaskForceTasks";
								sda.Fill(dt);
								foreach (DataRow dr in dt.Rows)
									taskIds.Add(dr.GetValue<Guid>(0));
							}
							using (var cmd = db.CreateCommand())
							using (var sda = new SqlCeDataAdapter(cmd))
							using (var dt = new DataTable())
							{
								cmd.CommandText = "SELECT Id FROM TaskForceTimes";
								sda.Fill(dt);
								foreach (DataRow dr in dt.Rows)
									timeIds.Add(dr.GetValue<Guid>(0));
							}
							// The deletes remove custom values and times before the tasks and
							// custom fields that their columns refer to.
							using (var cmd2 = db.CreateCommand())
							{
								cmd2.CommandText = "DELETE FROM TaskForceCustomValues";
								cmd2.ExecuteNonQuery();
							}
							using (var cmd2 = db.CreateCommand())
							{
								cmd2.CommandText = "DELETE FROM TaskForceTimes";
								cmd2.ExecuteNonQuery();
							}
							using (var cmd2 = db.CreateCommand())
							{
								cmd2.CommandText = "DELETE FROM TaskForceTasks";
								cmd2.ExecuteNonQuery();
							}
							using (var cmd2 = db.CreateCommand())
							{
								cmd2.CommandText = "DELETE FROM TaskForceCustomFields";
								cmd2.ExecuteNonQuery();
							}
						});
						// Only a manual refresh deletes the local items that the old mirror rows
						// pointed to, so the new package replaces them. A pairing merge keeps
						// them.
						if (!merge)
						{
							// Each list is checked for being empty first, because an empty list
							// would produce the malformed filter "IN ()". The ids are written as
							// quoted Guid strings into a filter passed to Retrieve.
							if (timeIds.Count > 0)
								App.TimeInterlocker.Delete(App.TimeInterlocker.Retrieve("i.Id IN (" + string.Join(", ", timeIds.Select(i => string.Format("'{0}'", i))) + ")").Select(t => t.Id), false);
							if (taskIds.Count > 0)
								App.TaskInterlocker.Delete(App.TaskInterlocker.Retrieve("a.Id IN (" + string.Join(", ", taskIds.Select(i => string.Format("'{0}'", i))) + ")").Select(t => t.Id), false);
							if (customFieldIds.Count > 0)
								App.CustomFieldInterlocker.Delete(App.CustomFieldInterlocker.Retrieve("Id IN (" + string.Join(", ", customFieldIds.Select(i => string.Format("'{0}'", i))) + ")").Select(cf => cf.Id), false);
						}
						var customFieldsToInsert = new List<CustomField>();
						var customFieldsToUpdate = new List<CustomField>();
						// Maps each remote custom field id to its local Guid. Tasks use it to
						// translate their custom values. Dictionary.Add throws on a duplicate
						// remote id, and that aborts the refresh through the outer catch.
						var taskForceCustomFieldIds = new Dictionary<long, Guid>();
						var tasks = new List<Task>();
						var taskForceTaskIds = new Dictionary<long, Guid>();
						var times = new List<Time>();

						App.ExecuteDataStoreOperation(db =>
						{
							package.CustomFields.Each(tfcf =>
							{
								try
								{
									// Matches by name after trimming and lowercasing, so " Client"
									// matches "client". A match updates that local field instead
									// of adding a duplicate, which is how a merge reuses fields
									// the user already has.
									var customField = App.CustomFieldInterlocker.RetrieveFromCache(cf => cf.Name.Trim().ToLower() == tfcf.Name.Trim().ToLower()).FirstOrDefault();
									if (customField == null)
									{
										customField = new CustomField
										{
											FormatPattern = tfcf.FormatPattern,
											MatchPattern = tfcf.MatchPattern,
											Name = tfcf.Name,
											Notes = tfcf.Notes,
											RemoveMatchFromName = tfcf.RemoveMatchFromName,
										};
										customFieldsToInsert.Add(customField);
									}
									else
									{
										customField.FormatPattern = tfcf.FormatPattern;
										customField.MatchPattern = tfcf.MatchPattern;
										customField.Name = tfcf.Name;
										customField.Notes = tfcf.Notes;
										customField.RemoveMatchFromName = tfcf.RemoveMatchFromName;
										customFieldsToUpdate.Add(customField);
									}
									// The mirror row stores the local field's Id alongside the
									// remote id in TaskForceId. This is the link the next refresh
									// reads back from the Id column.
									using (var cmd = db.CreateCommand())
									{
										cmd.CommandText = "INSERT INTO TaskForceCustomFields (FormatPattern, Id, MatchPattern, Name, Notes, RemoveMatchFromName, TaskForceId) VALUES (@formatPattern, @id, @matchPattern, @name, @notes, @removeMatchFromName, @taskForceId)";
										cmd.Parameters.AddWithNullableValue("@formatPattern", tfcf.FormatPattern);
										cmd.Parameters.AddWithNullableValue("@id", customField.Id);
										cmd.Parameters.AddWithNullableValue("@matchPattern", tfcf.MatchPattern);
										cmd.Parameters.AddWithNullableValue("@name", tfcf.Name);
										cmd.Parameters.AddWithNullableValue("@notes", tfcf.Notes);
										cmd.Parameters.AddWithNullableValue("@removeMatchFromName", tfcf.RemoveMatchFromName);
										cmd.Parameters.AddWithNullableValue("@taskForceId", tfcf.Id);
										cmd.ExecuteNonQuery();
									}
									taskForceCustomFieldIds.Add(tfcf.Id, customField.Id);
								}
								catch (Exception x)
								{
									// Stops in an attached debugger, then rethrows, which ends the
									// refresh through the outer catch.
									if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
									throw x;
								}
							});
							package.Tasks.Each(tft =>
							{
								try
								{
									// Every package task becomes a new local task; tasks are never
									// matched to existing ones. The new task's Id is written to
									// the mirror row and keyed in taskForceTaskIds.
									var task = new Task
									{
										Complete = TimeTranslation.GetDateTime(tft.Complete),
										Due = TimeTranslation.GetDateTime(tft.Due),
										Estimate = (HourSpan?)TimeTranslation.GetTimeSpan(tft.Estimate),
										Name = tft.Name,
										Notes = tft.Notes,
									};
									var complete = TimeTranslation.GetDateTime(tft.Complete);
									var due = TimeTranslation.GetDateTime(tft.Due);
									using (var cmd = db.CreateCommand())
									{
										cmd.CommandText = "INSERT INTO TaskForceTasks (Complete, Due, Estimate, Id, Name, Notes, TaskForceId) VALUES (@complete, @due, @estimate, @id, @name, @notes, @taskForceId)";
										cmd.Parameters.AddWithNullableValue("@complete", complete);
										cmd.Parameters.AddWithNullableValue("@due", due);
										// The mirror row keeps the estimate exactly as the package
										// sent it, while the local task holds the converted
										// HourSpan.
										cmd.Parameters.AddWithNullableValue("@estimate", tft.Estimate);
										cmd.Parameters.AddWithNullableValue("@id", task.Id);
										cmd.Parameters.AddWithNullableValue("@name", tft.Name);
										cmd.Parameters.AddWithNullableValue("@notes", tft.Notes);
										cmd.Parameters.AddWithNullableValue("@taskForceId", tft.Id);
										cmd.ExecuteNonQuery();
									}
									tft.CustomValues.Each(tfcv =>
									{
										// The lookup cannot miss, because the check at the top
										// already rejected custom values that refer to unknown
										// fields. Tasks must be processed after all custom fields
										// so that this map is complete.
										var customFieldId = taskForceCustomFieldIds[tfcv.CustomFieldId];
										task.CustomValues.Add(customFieldId, tfcv.Value);
										using (var cmd = db.CreateCommand())
										{
											cmd.CommandText = "INSERT INTO TaskForceCustomValues (TaskForceCustomFieldId, TaskForceTaskId, Value) VALUES (@taskForceCustomFieldId, @taskForceTaskId, @value)";
											cmd.Parameters.AddWithNullableValue("@taskForceCustomFieldId", taskForceCustomFieldIds[tfcv.CustomFieldId]);
											cmd.Parameters.AddWithNullableValue("@taskForceTaskId", task.Id);
											cmd.Parameters.AddWithNullableValue("@value", tfcv.Value);
											cmd.ExecuteNonQuery();
										}
									});
									taskForceTaskIds.Add(tft.Id, task.Id);
									tasks.Add(task);
								}
								catch (Exception x)
								{
									if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
									throw x;
								}
							});
							package.Times.Each(tft =>
							{
								try
								{
									Guid taskId;
									// Times whose task is not in this package are dropped without
									// error. The Start and End values of the remaining times were
									// already checked to convert.
									if (taskForceTaskIds.TryGetValue(tft.TaskId, out taskId))
									{
										var time = new Time
										{
											End = TimeTranslation.GetDateTime(tft.End).Value,
											Notes = tft.Notes,
											Start = TimeTranslation.GetDateTime(tft.Start).Value,
											TaskId = taskForceTaskIds[tft.TaskId],
										};
										using (var cmd = db.CreateCommand())
										{
											cmd.CommandText = "INSERT INTO TaskForceTimes (Id, TaskForceId, [Start], [End], Notes, TaskForceTaskId) VALUES (@id, @taskForceId, @start, @end, @notes, @taskForceTaskId)";
											cmd.Parameters.AddWithNullableValue("@id", time.Id);
											cmd.Parameters.AddWithNullableValue("@taskForceId", tft.Id);
											cmd.Parameters.AddWithNullableValue("@start", TimeTranslation.GetDateTime(tft.Start).Value);
											cmd.Parameters.AddWithNullableValue("@end", TimeTranslation.GetDateTime(tft.End).Value);
											cmd.Parameters.AddWithNullableValue("@notes", tft.Notes);
											cmd.Parameters.AddWithNullableValue("@taskForceTaskId", taskForceTaskIds[tft.TaskId]);
											cmd.ExecuteNonQuery();
										}
										times.Add(time);
									}
								}
								catch (Exception x)
								{
									if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
									throw x;
								}
							});
						});
						// The local stores are written only after all mirror rows are in place.
						// The order is custom fields, then tasks that carry custom values keyed by
						// those field ids, then times that point at those tasks.
						App.CustomFieldInterlocker.Insert(customFieldsToInsert, false);
						App.CustomFieldInterlocker.Update(customFieldsToUpdate, false);
						App.TaskInterlocker.Insert(tasks, false);
						App.TimeInterlocker.Insert(times, false);

						// Only a completed refresh promotes the status from Intermittent to
						// Connected and enables unpair and refresh again. A completed pairing
						// has the task list offer the local items for submission.
						TriggerSubmit |= merge;
						WPF.Join(() => {
							status.Content = Strings.SetupPairingDialog_Connected;
							unpair.Foreground = (Brush) FindResource("AccentBrush");
							unpair.IsEnabled = true;
							fullRefresh.Foreground = (Brush) FindResource("AccentBrush");
							fullRefresh.IsEnabled = true;
						});

						process.Dispel();
						WPF.ForegroundWindow = this;
					}
					else
					{
						// On a manual refresh the status is Connected, so a refusal leaves the
						// pairing in place. Only a pairing still at Intermittent is cleared and
						// reset to Disconnected.
						WPF.Join(() =>
						{
							if ((string)status.Content == Strings.SetupPairingDialog_Intermittent)
							{
								App.ClientAccessKey = null;
								App.TaskForceUrl = null;
								WPF.Disjoin(() =>
								{
									App.ExecuteDataStoreOperation(db =>
									{
										using (var cmd = db.CreateCommand())
										{
											cmd.CommandText = "UPDATE Settings SET ClientAccessKey = @clientAccessKey, TaskForceUrl = @taskForceUrl";
											cmd.Parameters.AddWithNullableValue("@clientAccessKey", App.ClientAccessKey);
											cmd.Parameters.AddWithNullableValue("@taskForceUrl", App.TaskForceUrl);
											cmd.ExecuteNonQuery();
										}
									});
								});
								status.Content = Strings.SetupPairingDialog_Disconnected;
								pair.Foreground = (Brush) FindResource("AccentBrush");
								pair.IsEnabled = true;
							}
						});

						process.Dispel();
						WPF.ForegroundWindow = this;
						ErrorDialog.Present(this, Strings.TaskForce_Denied, Strings.TaskForce_DeniedMessage);
					}
				}
				catch (Exception x)
				{
					// Uses the same Intermittent test as the refusal branch, so a failed manual
					// refresh shows an error but keeps the stored key and address.
					WPF.Join(() =>
					{
						if ((string)status.Content == Strings.SetupPairingDialog_Intermittent)
						{
							App.ClientAccessKey = null;
							App.TaskForceUrl = null;
							WPF.Disjoin(() =>
							{
								App.ExecuteDataStoreOperation(db =>
								{
									using (var cmd = db.CreateCommand())
									{
										cmd.CommandText = "UPDATE Settings SET ClientAccessKey = @clientAccessKey, TaskForceUrl = @taskForceUrl";
										cmd.Parameters.AddWithNullableValue("@clientAccessKey", App.ClientAccessKey);
										cmd.Parameters.AddWithNullableValue("@taskForceUrl", App.TaskForceUrl);
										cmd.ExecuteNonQuery();
									}
								});
							});
							status.Content = Strings.SetupPairingDialog_Disconnected;
							pair.Foreground = (Brush) FindResource("AccentBrush");
							pair.IsEnabled = true;
						}
					});

					process.Dispel();
					WPF.ForegroundWindow = this;
					ErrorDialog.Present(this, Strings.TaskForce_Failed, string.Format(Strings.TaskForce_FailedMessage, x.Message));
				}
			});
		}

		/// <summary>
		/// Runs entirely inside WPF.Disjoin. The warning appears only when local custom fields or
		/// tasks exist, and cancelling it changes nothing.
		/// </summary>
		void unpair_Click (object sender, RoutedEventArgs e)
		{
			WPF.Disjoin(() => {
				//prepare
				var process = ProcessDialog.Produce(this, Strings.TaskForce_Unpairing, Strings.TaskForce_UnpairingMessage);

				var localItems = 0;
				App.ExecuteDataStoreOperation(db =>
				{
					using (var cmd = db.CreateCommand())
					{
						cmd.CommandText = "SELECT COUNT(*) FROM CustomFields";
						localItems += (int)cmd.ExecuteScalar();
					}
					using (var cmd = db.CreateCommand())
					{
						cmd.CommandText = "SELECT COUNT(*) FROM Tasks";
						localItems += (int)cmd.ExecuteScalar();
					}
				});

				if (localItems == 0 || WarningDialog.Present(process, Strings.SetupPairingDialog_UnpairWarning, Strings.SetupPairingDialog_UnpairWarningMessage, true) == WarningDialog.Result.Ok)
				{
					// Clearing the three remote-delete flags in App before the UPDATE stores them
					// as false together with the cleared key and address.
					App.ClientAccessKey = null;
					App.TaskForceUrl = null;
					App.TaskForceRemoteDeleteCustomFields = false;
					App.TaskForceRemoteDeleteTasks = false;
					App.TaskForceRemoteDeleteTimes = false;
					WPF.Disjoin(() => {
						App.ExecuteDataStoreOperation(db => {
							using (var cmd = db.CreateCommand())
							{
								cmd.CommandText = "UPDATE Settings SET ClientAccessKey = @clientAccessKey, TaskForceUrl = @taskForceUrl, TaskForceRemoteDeleteCustomFields = @taskForceRemoteDeleteCustomFields, TaskForceRemoteDeleteTasks = @taskForceRemoteDeleteTasks, TaskForceRemoteDeleteTimes = @taskForceRemoteDeleteTimes";
								cmd.Parameters.AddWithNullableValue("@clientAccessKey", App.ClientAccessKey);
								cmd.Parameters.AddWithNullableValue("@taskForceUrl", App.TaskForceUrl);
								cmd.Parameters.AddWithNullableValue("@taskForceRemoteDeleteCustomFields", App.TaskForceRemoteDeleteCustomFields);
								cmd.Parameters.AddWithNullableValue("@taskForceRemoteDeleteTasks", App.TaskForceRemoteDeleteTasks);
								cmd.Parameters.AddWithNullableValue("@taskForceRemoteDeleteTimes", App.TaskForceRemoteDeleteTimes);
								cmd.ExecuteNonQuery();
							}
						});
					});
					WPF.Join(() => {
						status.Content = Strings.SetupPairingDialog_Disconnected;
						pair.Foreground = (Brush) FindResource("AccentBrush");
						pair.IsEnabled = true;
						unpair.Foreground = SystemColors.GrayTextBrush;
						unpair.IsEnabled = false;
						fullRefresh.Foreground = SystemColors.GrayTextBrush;
						fullRefresh.IsEnabled = false;
					});
					// Only the mirror tables are emptied. The local custom fields, tasks and times
					// themselves are kept.
					App.ExecuteDataStoreOperation(db => {
						using (var cmd = db.CreateCommand())
						{
							cmd.CommandText = "DELETE FROM TaskForceCustomValues";
							cmd.ExecuteNonQuery();
						}
						using (var cmd = db.CreateCommand())
						{
							cmd.CommandText = "DELETE FROM TaskForceTimes";
							cmd.ExecuteNonQuery();
						}
						using (var cmd = db.CreateCommand())
						{
							cmd.CommandText = "DELETE FROM TaskForceTasks";
							cmd.ExecuteNonQuery();
						}
						using (var cmd = db.CreateCommand())
						{
							cmd.CommandText = "DELETE FROM TaskForceCustomFields";
							cmd.ExecuteNonQuery();
						}
					});
				}
				process.Dispel();
				WPF.ForegroundWindow = this;
			});
		}

		/// <summary>
		/// Warns only when local rows exist. This warning is shown without the extra true argument
		/// that the pairing and unpair warnings pass. On Ok, FullRefresh runs with no package, so
		/// it downloads fresh data and replaces the previously mirrored items.
		/// </summary>
		void fullRefresh_Click (object sender, RoutedEventArgs e)
		{
			WPF.Disjoin(() => {
				var process = ProcessDialog.Produce(this, Strings.TaskForce_Communicating, Strings.TaskForce_Refresh);
				var localItems = 0;
				App.ExecuteDataStoreOperation(db =>
				{
					using (var cmd = db.CreateCommand())
					{
						cmd.CommandText = "SELECT COUNT(*) FROM CustomFields";
						localItems += (int)cmd.ExecuteScalar();
					}
					using (var cmd = db.CreateCommand())
					{
						cmd.CommandText = "SELECT COUNT(*) FROM Tasks";
						localItems += (int)cmd.ExecuteScalar();
					}
				});
				if ((localItems == 0 || WarningDialog.Present(process, Strings.SetupPairingDialog_RefreshWarning, Strings.SetupPairingDialog_RefreshWarningMessage) == WarningDialog.Result.Ok))
				{
					process.Dispel();
					WPF.ForegroundWindow = this;
					FullRefresh();
				}
				else
				{
					process.Dispel();
					WPF.ForegroundWindow = this;
				}
			});
		}

		/// <summary>
		/// Opens a fixed web page through the shell.
		/// </summary>
		void useGrindstoneAsATeam_Click (object sender, RoutedEventArgs e)
		{
			Windows.ShellExecuteOpen("http://www.vendor.example/TaskForce");
		}
	}
}
