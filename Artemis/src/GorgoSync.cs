/*
 * Keeps the local data store in two-way sync with a remote synchronization service through four
 * mirror tables: TaskForceCustomFields, TaskForceTasks, TaskForceTimes and TaskForceCustomValues.
 * They hold the state last agreed with the server, keyed by the local Guid with the server's long
 * id beside it. Each tick pulls the server's update package into both the mirror and the local
 * entities, then pushes local differences from the mirror for custom fields, tasks and times, in
 * that order, because later steps map ids through mirror rows the earlier ones wrote. Each push
 * queues its mirror updates, runs them only after the server answers, and rewrites any rejected
 * record locally to the server's version. The Submit methods send local records that have no
 * mirror row yet and create mirror rows from the ids the server returns, while the pull, push and
 * submit methods share one lock.
 */
using Artemis.DataStore;
using Garsalin;
using Garsalin.OpenXml;
using Gorgo.Client;
using Gorgo.Client.Synchronization;
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Threading;
using System.Windows;

namespace Artemis
{
    #region GorgoSync Class

    /// <summary>
    /// A Background subclass in which Activate sets the tick schedule and Tick runs one
    /// pull-then-push round. GetUpdates, the Send methods and the Submit methods are public and can
    /// also be called on their own. They take the same lock as Tick, so a direct call waits for a
    /// running round and a round waits for a direct call.
    /// </summary>
    public class GorgoSync : Background
    {

        #region Constructor
        #endregion

        #region Private Members

        /// <summary>
        /// Set when a tick step fails with an exception other than a security denial. The first
        /// later tick that runs every step without putting up a notice clears it and shows the
        /// restored notice. Security denials and partial rejections leave it unchanged.
        /// </summary>
        private bool ConnectivityIssue = false;
        /// <summary>
        /// The notification currently on screen, or null. Each dialog's close callback sets this
        /// back to null. The next tick dismisses it at its start; within a tick, a step that
        /// sets it stops the steps after it.
        /// </summary>
        private Action DismissLastNotice = null;

        /// <summary>
        /// Guards every pull, send and submit. A C# lock is reentrant for the thread that owns it,
        /// so Tick can hold it while calling GetUpdates and the Send methods, which take it again
        /// without blocking.
        /// </summary>
        private object Lock = new object();

        #endregion

        #region Protected Methods

        /// <summary>
        /// Sets the schedule from the TaskForceSync setting, read as a number of seconds, before
        /// calling the base Activate. A setting of 300, for example, gives FirstTick 15 seconds and
        /// RepeatEvery 5 minutes. A setting of 0 sets both to null.
        /// </summary>
        protected override void Activate()
        {
            var syncFrequency = TimeSpan.FromSeconds(App.Config.TaskForceSync);
            // TimeSpan.FromSeconds(0) equals TimeSpan.Zero, so a setting of 0 takes this branch
            // and leaves both schedule values null.
            if (syncFrequency == TimeSpan.Zero)
            {
                base.FirstTick = null;
                base.RepeatEvery = null;
            }
            else
            {
                // The first tick is fixed at 15 seconds whatever the setting, and only the repeat
                // interval follows the configuration.
                base.FirstTick = TimeSpan.FromSeconds(15);
                base.RepeatEvery = syncFrequency;
            }
            base.Activate();
        }

        #endregion

        /// <summary>
        /// One sync round: pull updates, then send custom field, task and time changes. A step runs
        /// only if no step before it in this tick put up a notice. A security exception shows a
        /// warning with a button that opens the configured URL. Any other exception shows an error
        /// with the exception details and marks a connectivity issue. A false return from a Send
        /// method shows a warning that some changes were denied and ends the round.
        /// </summary>
        protected override void Tick()
        {
            // The lock is held for the whole round, network calls included, so a Submit call from
            // another thread waits until the tick has finished.
            lock (this.Lock)
            {
                // Without a client access key and a URL the tick does nothing, and a pending
                // notice and the connectivity flag stay as they are until a configured tick runs.
                if (App.ClientAccessKey.HasValue && App.TaskForceUrl != null)
                {
                    // A notification still pending from an earlier tick is dismissed here, shown or
                    // still waiting to be shown (which runs no close callback), and the tick then
                    // goes on with all its steps.
                    if (this.DismissLastNotice != null)
                    {
                        this.DismissLastNotice();
                        this.DismissLastNotice = null;
                    }
                    try
                    {
                        // The pull comes first, so the send diffs below compare local data with a
                        // mirror that already holds the server's latest version of every record in
                        // the package.
                        this.GetUpdates();
                    }
                    catch (GorgoSecurityException gse)
                    {
                        // GetUpdates throws this when the server returns no package. The last
                        // argument opens the configured base URL in the shell. The close callback
                        // clears DismissLastNotice so a later tick does not try to dismiss a
                        // dialog the user already closed.
                        this.DismissLastNotice = NotificationDialog.Produce(
                            Strings.TaskForceSync_GetUpdatesDenied,
                            Strings.TaskForceSync_GetUpdatesDeniedMessage,
                            NotificationDialog.Kind.Warning, () => this.DismissLastNotice = null,
                            Strings.TaskForceSync_OpenTaskForce,
                            () => App.TaskForceUrl.ShellExecuteOpen());
                    }
                    catch (Exception e)
                    {
                        // The message embeds the exception details, formatted by GetFullDetails
                        // with App.BuildPathRegex. No open-site button is offered for an ordinary
                        // failure.
                        this.DismissLastNotice = NotificationDialog.Produce(
                            Strings.TaskForceSync_GetUpdatesFailed,
                            String.Format(Strings.TaskForceSync_GetUpdatesFailedMessage, e.GetFullDetails(App.BuildPathRegex)),
                            NotificationDialog.Kind.Error, () => this.DismissLastNotice = null);
                        // Only these general failures count toward the restored notice. A denial
                        // is shown but leaves ConnectivityIssue untouched.
                        this.ConnectivityIssue = true;
                    }

                    // A notice from the pull stops the round here, so no changes are sent against
                    // a mirror that was not refreshed in this tick.
                    if (this.DismissLastNotice != null)
                        return;

                    try
                    {
                        // False means the server rejected at least one custom field.
                        // SendCustomFieldChanges has already reset the local copies of those
                        // fields to the server's version. The return below then skips the task and
                        // time steps and the restored check.
                        if (!this.SendCustomFieldChanges())
                        {
                            // The partial-denial warning has no open-site button, unlike the full
                            // denial below.
                            this.DismissLastNotice = NotificationDialog.Produce(
                                Strings.TaskForceSync_SendSomeCustomFieldsDenied,
                                Strings.TaskForceSync_SendSomeCustomFieldsDeniedMessage,
                                NotificationDialog.Kind.Warning, () => this.DismissLastNotice = null);
                            return;
                        }
                    }
                    catch (GorgoSecurityException gse)
                    {
                        // Thrown by SendCustomFieldChanges when UpdateCustomFields returns null;
                        // the field-specific strings are chosen by which step threw.
                        this.DismissLastNotice = NotificationDialog.Produce(
                            Strings.TaskForceSync_SendCustomFieldsDenied,
                            Strings.TaskForceSync_SendCustomFieldsDeniedMessage,
                            NotificationDialog.Kind.Warning, () => this.DismissLastNotice = null,
                            Strings.TaskForceSync_OpenTaskForce,
                            () => App.TaskForceUrl.ShellExecuteOpen());
                    }
                    catch (Exception e)
                    {
                        // The error notice for the custom field push. Setting DismissLastNotice
                        // here also makes the check after this try skip the task and time steps.
                        this.DismissLastNotice = NotificationDialog.Produce(
                            Strings.TaskForceSync_SendCustomFieldsFailed,
                            String.Format(Strings.TaskForceSync_SendCustomFieldsFailedMessage, e.GetFullDetails(App.BuildPathRegex)),
                            NotificationDialog.Kind.Error, () => this.DismissLastNotice = null);
                        this.ConnectivityIssue = true;
                    }

                    // Reached with no notice only if the custom field step succeeded fully or sent
                    // nothing.
                    if (this.DismissLastNotice != null)
                        return;

                    try
                    {
                        // Same pattern for tasks: false means some task changes were rejected and
                        // reverted to the server's version. The return skips the time step and the
                        // restored check.
                        if (!this.SendTaskChanges())
                        {
                            {
                                this.DismissLastNotice = NotificationDialog.Produce(
                                    Strings.TaskForceSync_SendSomeTasksDenied,
                                    Strings.TaskForceSync_SendSomeTasksDeniedMessage,
                                    NotificationDialog.Kind.Warning, () => this.DismissLastNotice = null);
                                return;
                            }
                        }
                    }
                    catch (GorgoSecurityException gse)
                    {
                        // Denial of the task push, raised when UpdateTasks returns null. The
                        // ObjectType on the thrown exception is not read here; the step that threw
                        // decides the strings.
                        this.DismissLastNotice = NotificationDialog.Produce(
                            Strings.TaskForceSync_SendTasksDenied,
                            Strings.TaskForceSync_SendTasksDeniedMessage,
                            NotificationDialog.Kind.Warning, () => this.DismissLastNotice = null,
                            Strings.TaskForceSync_OpenTaskForce,
                            () => App.TaskForceUrl.ShellExecuteOpen());
                    }
                    catch (Exception e)
                    {
                        // The error notice for the task push, with the exception details in the
                        // message.
                        this.DismissLastNotice = NotificationDialog.Produce(
                            Strings.TaskForceSync_SendTasksFailed,
                            String.Format(Strings.TaskForceSync_SendTasksFailedMessage, e.GetFullDetails(App.BuildPathRegex)),
                            NotificationDialog.Kind.Error, () => this.DismissLastNotice = null);
                        this.ConnectivityIssue = true;
                    }

                    if (this.DismissLastNotice != null)
                        return;

                    try
                    {
                        // Times go last because the time diff maps each time's task to a server id
                        // through TaskForceTasks, which the task step has just brought up to date.
                        if (!this.SendTimeChanges())
                        {
                            {
                                this.DismissLastNotice = NotificationDialog.Produce(
                                    Strings.TaskForceSync_SendSomeTimesDenied,
                                    Strings.TaskForceSync_SendSomeTimesDeniedMessage,
                                    NotificationDialog.Kind.Warning, () => this.DismissLastNotice = null);
                                return;
                            }
                        }
                    }
                    catch (GorgoSecurityException gse)
                    {
                        // Denial of the time push, raised when UpdateTimes returns null.
                        this.DismissLastNotice = NotificationDialog.Produce(
                            Strings.TaskForceSync_SendTimesDenied,
                            Strings.TaskForceSync_SendTimesDeniedMessage,
                            NotificationDialog.Kind.Warning, () => this.DismissLastNotice = null,
                            Strings.TaskForceSync_OpenTaskForce,
                            () => App.TaskForceUrl.ShellExecuteOpen());
                    }
                    catch (Exception e)
                    {
                        // The error notice for the time push, which also marks the connectivity
                        // issue below.
                        this.DismissLastNotice = NotificationDialog.Produce(
                            Strings.TaskForceSync_SendTimesFailed,
                            String.Format(Strings.TaskForceSync_SendTimesFailedMessage, e.GetFullDetails(App.BuildPathRegex)),
                            NotificationDialog.Kind.Error, () => this.DismissLastNotice = null);
                        this.ConnectivityIssue = true;
                    }

                    if (this.DismissLastNotice != null)
                        return;

                    // Reached only when all four steps ran without any notice. If an earlier tick
                    // failed, the flag is cleared and an info notice says the connection is back.
                    if (this.ConnectivityIssue)
                    {
                        this.ConnectivityIssue = false;
                        // The returned dismiss action stays in a local variable rather than
                        // DismissLastNotice. The next tick therefore neither dismisses it nor is
                        // stopped by it, and no close callback is passed.
                        var dismissRestoredNotice = NotificationDialog.Produce(
                            Strings.TaskForceSync_Restored,
                            Strings.TaskForceSync_RestoredMessage,
                            NotificationDialog.Kind.Info);
                        // The "restored" notice is dismissed from another thread after 10 seconds, so
                        // this tick does not wait for it and the lock is released straight away.
                        Garsalin.Threading.Split(() =>
                            {
                                // The ten-second sleep and the dismiss call run on the split-off
                                // thread, not on the tick thread.
                                Thread.Sleep(10000);
                                dismissRestoredNotice();
                            });
                    }
                }
            }
        }

        #region Public Methods

        /// <summary>
        /// Pulls one update package and applies it to the mirror tables and the local entities in a
        /// single data store operation. Custom fields are applied before tasks and tasks before
        /// times, because task custom values and time task ids are mapped to local Guids through
        /// what the earlier passes recorded. Each server record is matched by its server id in the
        /// mirror. A missing row creates both copies, and an existing row is overwritten, or
        /// removed with its dependents when the record is flagged deleted. Does nothing without an
        /// access key and URL.
        /// </summary>
        public void GetUpdates()
        {
            // The lock is taken again here so a direct call is serialized with ticks; inside Tick
            // the thread already owns it.
            lock (this.Lock)
            {
                if (App.ClientAccessKey.HasValue && App.TaskForceUrl != null)
                {
                    Gorgo.Client.Synchronization.UpdatePackage package;
                    var syncService = new Aristotle.Client.ServiceClient<Gorgo.Client.ISynchronization>(App.TaskForceUrl.PathCombineUnix(
                        "API/Synchronization.aspx"));
                    package = syncService.Invoke(svc => svc.GetUpdates(App.ClientAccessKey.Value));
                    // A null package is treated as a denied request and surfaces as a security
                    // exception, which Tick reports with the open-site warning. Nothing has been
                    // written at this point.
                    if (package == null)
                        throw new GorgoSecurityException();

                    // Everything below shares one connection. customFieldIds maps server field ids
                    // to local Guids as fields are applied, and the task pass reads it through
                    // getCustomFieldId.
                    App.ExecuteDataStoreOperation(db =>
                    {
                        // Custom Fields
                        var customFieldIds = new Dictionary<long, Guid>();
                        package.CustomFields.Each(cf =>
                        {
                            // Looks up the mirror row for this server field. TOP 1 limits the
                            // result to at most one row even if several rows shared the server id.
                            using (var table = new System.Data.DataTable())
                            {
                                using (var cmd = db.CreateCommand())
                                {
                                    cmd.CommandText = @"SELECT TOP 1 Id, Notes, MatchPattern, FormatPattern, RemoveMatchFromName, Name, TaskForceId FROM TaskForceCustomFields WHERE TaskForceId = @taskForceId";
                                    cmd.Parameters.AddWithNullableValue("@taskForceId", cf.Id);
                                    using (var adapter = new SqlCeDataAdapter(cmd))
                                    {
                                        adapter.Fill(table);
                                    }
                                }

                                // No mirror row means the field is new to this client. A deleted
                                // flag on a field the client never had needs no action and records
                                // nothing in the map.
                                if (table.Rows.Count == 0)
                                {
                                    if (!cf.Deleted)
                                    {
                                        // The local field is created first so that its Id, as set
                                        // when the object is built, can key the mirror row. Both
                                        // copies start with the same values, so the next send diff
                                        // finds no difference for this field.
                                        var localCf = new CustomField
                                        {
                                            FormatPattern = cf.FormatPattern,
                                            MatchPattern = cf.MatchPattern,
                                            Name = cf.Name,
                                            Notes = cf.Notes,
                                            RemoveMatchFromName = cf.RemoveMatchFromName
                                        };
                                        App.CustomFieldInterlocker.Insert(new CustomField[] { localCf }, false);
                                        using (var cmd = db.CreateCommand())
                                        {
                                            // The mirror row keeps the server id in TaskForceId
                                            // and the local Guid in Id. Every later lookup by
                                            // server id goes through this pair.
                                            cmd.CommandText = @"INSERT INTO TaskForceCustomFields (FormatPattern, Id, MatchPattern, Name, Notes, RemoveMatchFromName, TaskForceId) VALUES (@formatPattern, @id, @matchPattern, @name, @notes, @removeMatchFromName, @taskForceId)";
                                            cmd.Parameters.AddWithNullableValue("@formatPattern", cf.FormatPattern);
                                            cmd.Parameters.AddWithNullableValue("@id", localCf.Id);
                                            cmd.Parameters.AddWithNullableValue("@matchPattern", cf.MatchPattern);
                                            cmd.Parameters.AddWithNullableValue("@name", cf.Name);
                                            cmd.Parameters.AddWithNullableValue("@notes", cf.Notes);
                                            cmd.Parameters.AddWithNullableValue("@removeMatchFromName", cf.RemoveMatchFromName);
                                            cmd.Parameters.AddWithNullableValue("@taskForceId", cf.Id);
                                            cmd.ExecuteNonQuery();
                                        }
                                        // ContainsKey guards against the same server id appearing
                                        // twice in one package, which would make Dictionary.Add
                                        // throw.
                                        if (!customFieldIds.ContainsKey(cf.Id))
                                            customFieldIds.Add(cf.Id, localCf.Id);
                                    }
                                }
                                else
                                {
                                    // An existing mirror row holds the local field's Guid in Id.
                                    // The local field may have been deleted locally since, so
                                    // localCf can be null.
                                    var data = table.Rows[0];
                                    var localCf = App.CustomFieldInterlocker.Retrieve("Id = @id", new Dictionary<string, object> { { "@id", data.GetValue<Guid>("Id") } }).FirstOrDefault();

                                    // A server deletion removes the mirror custom values first,
                                    // then the mirror field row, and then the local field if it
                                    // still exists.
                                    if (cf.Deleted)
                                    {
                                        using (var cmd = db.CreateCommand())
                                        {
                                            // The custom values that point at this field are
                                            // removed before the field row they reference.
                                            cmd.CommandText = "DELETE FROM TaskForceCustomValues WHERE TaskForceCustomFieldId = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", data.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = "DELETE FROM TaskForceCustomFields WHERE Id = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", data.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        if (localCf != null)
                                        {
                                            App.CustomFieldInterlocker.Delete(new Guid[] { localCf.Id }, false);
                                        }
                                    }
                                    else
                                    {
                                        // When the field is not deleted, the mirror is overwritten
                                        // with the server values and the local field is updated.
                                        // If the local field was deleted and never sent, it is
                                        // recreated, so a server edit brings it back.
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = @"UPDATE TaskForceCustomFields SET FormatPattern = @formatPattern, MatchPattern = @matchPattern, Name = @name, Notes = @notes, RemoveMatchFromName = @removeMatchFromName WHERE Id = @id";
                                            cmd.Parameters.AddWithNullableValue("@formatPattern", cf.FormatPattern);
                                            cmd.Parameters.AddWithNullableValue("@matchPattern", cf.MatchPattern);
                                            cmd.Parameters.AddWithNullableValue("@name", cf.Name);
                                            cmd.Parameters.AddWithNullableValue("@notes", cf.Notes);
                                            cmd.Parameters.AddWithNullableValue("@removeMatchFromName", cf.RemoveMatchFromName);
                                            cmd.Parameters.AddWithNullableValue("@id", data.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        if (localCf == null)
                                        {
                                            // The recreated field reuses the mirror Guid, which
                                            // keeps mirror and local rows joined on Id; the send
                                            // queries join the two tables on that column.
                                            localCf = new CustomField(data.GetValue<Guid>("Id"))
                                            {
                                                FormatPattern = cf.FormatPattern,
                                                MatchPattern = cf.MatchPattern,
                                                Name = cf.Name,
                                                Notes = cf.Notes,
                                                RemoveMatchFromName = cf.RemoveMatchFromName
                                            };
                                            App.CustomFieldInterlocker.Insert(new CustomField[] { localCf }, false);
                                        }
                                        else
                                        {
                                            // Local edits not yet sent are overwritten here by the
                                            // server values, so the server's version wins for any
                                            // field present in the package.
                                            localCf.FormatPattern = cf.FormatPattern;
                                            localCf.MatchPattern = cf.MatchPattern;
                                            localCf.Name = cf.Name;
                                            localCf.Notes = cf.Notes;
                                            localCf.RemoveMatchFromName = cf.RemoveMatchFromName;
                                            App.CustomFieldInterlocker.Update(new CustomField[] { localCf }, false);
                                        }

                                        // Fields that are updated are recorded too, so task values
                                        // for them resolve from the map without a query.
                                        if (!customFieldIds.ContainsKey(cf.Id))
                                            customFieldIds.Add(cf.Id, localCf.Id);
                                    }
                                }
                            }
                        });

                        // Maps a server field id to its local Guid, first from this package's map
                        // and otherwise from the mirror table. An id with no mirror row maps to
                        // Guid.Empty, and that result is cached as well, so the query runs at most
                        // once per id per package. For example, a task value for a server field
                        // that is neither in this package nor in the mirror is stored under
                        // Guid.Empty.
                        Func<long, Guid> getCustomFieldId = id =>
                        {
                            var target = Guid.Empty;
                            if (!customFieldIds.TryGetValue(id, out target))
                            {
                                object scalarResult = null;
                                using (var cmd = db.CreateCommand())
                                {
                                    cmd.CommandText = @"SELECT Id FROM TaskForceCustomFields WHERE TaskForceId = @id";
                                    cmd.Parameters.AddWithNullableValue("@id", id);
                                    scalarResult = cmd.ExecuteScalar();
                                }
                                // ExecuteScalar returns null when no row matches and DBNull for a
                                // null column; both cases give Guid.Empty.
                                if (scalarResult == null || scalarResult is DBNull)
                                    target = Guid.Empty;
                                else
                                    target = (Guid)scalarResult;
                                customFieldIds.Add(id, target);
                            }
                            return target;
                        };

                        // Tasks
                        var taskIds = new Dictionary<long, Guid>();
                        package.Tasks.Each(t =>
                        {
                            // The server's date text is converted once per task. The same values
                            // are written to the mirror and compared with the local task further
                            // down.
                            var completeDate = TimeTranslation.GetDateTime(t.Complete);
                            var dueDate = TimeTranslation.GetDateTime(t.Due);
                            using (var table = new System.Data.DataTable())
                            {
                                using (var cmd = db.CreateCommand())
                                {
                                    // Unlike the custom field lookup this query has no TOP 1, and
                                    // only Rows[0] is used.
                                    cmd.CommandText = @"SELECT Id, Name, Notes, Due, Complete, TaskForceId, Estimate FROM TaskForceTasks WHERE TaskForceId = @id";
                                    cmd.Parameters.AddWithNullableValue("@id", t.Id);
                                    using (var adapter = new SqlCeDataAdapter(cmd))
                                    {
                                        adapter.Fill(table);
                                    }
                                }

                                // No mirror row: a task deleted on the server that this client
                                // never had is ignored, and any other task is created locally.
                                if (table.Rows.Count == 0)
                                {
                                    if (!t.Deleted)
                                    {
                                        // The estimate arrives as a number of seconds, as the
                                        // HourSpan.FromSeconds comparison below also assumes, and
                                        // is converted through TimeTranslation.GetTimeSpan.
                                        var task = new Task
                                        {
                                            Complete = TimeTranslation.GetDateTime(t.Complete),
                                            Due = TimeTranslation.GetDateTime(t.Due),
                                            Estimate = (HourSpan?)TimeTranslation.GetTimeSpan(t.Estimate),
                                            Name = t.Name,
                                            Notes = t.Notes
                                        };
                                        // Each value is keyed by its field's local Guid, resolved
                                        // through the map the field pass filled.
                                        t.CustomValues.Each(cv => task.CustomValues.Add(getCustomFieldId(cv.CustomFieldId), cv.Value));
                                        App.TaskInterlocker.Insert(new Task[] { task }, false);

                                        // A new task with a due date or an estimate raises one
                                        // warning for each. These notices are not stored in
                                        // DismissLastNotice, so they never stop the tick.
                                        if (task.Due.HasValue)
                                        {
                                            NotificationDialog.Produce(
                                                Strings.TaskForceSync_NewTask_Due,
                                                String.Format(Strings.TaskForceSync_NewTask_DueDetails, task.GetDescriptiveText(), task.Due.Value),
                                                NotificationDialog.Kind.Warning);
                                        }
                                        if (task.Estimate.HasValue)
                                        {
                                            NotificationDialog.Produce(
                                                Strings.TaskForceSync_NewTask_Estimate,
                                                String.Format(Strings.TaskForceSync_NewTask_EstimateDetails, task.GetDescriptiveText(), task.Estimate.Value),
                                                NotificationDialog.Kind.Warning);
                                        }

                                        // The mirror row shares the local task's Id and keeps the
                                        // server's raw estimate number. The send diff compares
                                        // that column directly with the local Estimate.
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = @"INSERT INTO TaskForceTasks (Complete, Due, Estimate, Id, Name, Notes, TaskForceId) VALUES (@complete, @due, @estimate, @id, @name, @notes, @taskForceId)";
                                            cmd.Parameters.AddWithNullableValue("@complete", completeDate);
                                            cmd.Parameters.AddWithNullableValue("@due", dueDate);
                                            cmd.Parameters.AddWithNullableValue("@estimate", t.Estimate);
                                            cmd.Parameters.AddWithNullableValue("@id", task.Id);
                                            cmd.Parameters.AddWithNullableValue("@name", t.Name);
                                            cmd.Parameters.AddWithNullableValue("@notes", t.Notes);
                                            cmd.Parameters.AddWithNullableValue("@taskForceId", t.Id);
                                            cmd.ExecuteNonQuery();
                                        }
                                        // Mirror custom values reference the local Guids of the
                                        // field and the task, not server ids, so they join
                                        // straight to the local tables in the send diff.
                                        t.CustomValues.Each(cv =>
                                            {
                                                using (var cmd = db.CreateCommand())
                                                {
                                                    cmd.CommandText = @"INSERT INTO TaskForceCustomValues (TaskForceCustomFieldId, TaskForceTaskId, Value) VALUES (@taskForceCustomFieldId, @taskForceTaskId, @value)";
                                                    cmd.Parameters.AddWithNullableValue("@taskForceCustomFieldId", getCustomFieldId(cv.CustomFieldId));
                                                    cmd.Parameters.AddWithNullableValue("@taskForceTaskId", task.Id);
                                                    cmd.Parameters.AddWithNullableValue("@value", cv.Value);
                                                    cmd.ExecuteNonQuery();
                                                }
                                            });
                                        // The task map is read by the time pass through getTaskId.
                                        if (!taskIds.ContainsKey(t.Id))
                                            taskIds.Add(t.Id, task.Id);
                                    }
                                }
                                else
                                {
                                    // The existing mirror row's Id is the local task Guid, and the
                                    // local task may have been deleted locally.
                                    var tfTask = table.Rows[0];
                                    var task = App.TaskInterlocker.Retrieve("a.Id = @id", new Dictionary<string, object> { { "@id", tfTask.GetValue<Guid>("Id") } }).FirstOrDefault();

                                    // DELETED
                                    if (t.Deleted)
                                    {
                                        // A task deleted on the server removes, in order, the
                                        // mirror times that point at it by TaskForceTaskId, its
                                        // mirror custom values, the mirror task row, and the local
                                        // task if it still exists.
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = "DELETE FROM TaskForceTimes WHERE TaskForceTaskId = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", tfTask.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = "DELETE FROM TaskForceCustomValues WHERE TaskForceTaskId = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", tfTask.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = "DELETE FROM TaskForceTasks WHERE Id = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", tfTask.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        if (task != null)
                                        {
                                            App.TaskInterlocker.Delete(new Guid[] { task.Id }, false);
                                        }
                                    }
                                    else
                                    {
                                        // On update the mirror task fields are overwritten, and
                                        // the mirror values are replaced as a set by a delete and
                                        // then inserts, so values the server dropped disappear
                                        // from the mirror.
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = @"UPDATE TaskForceTasks SET Complete = @complete, Due = @due, Estimate = @estimate, Name = @name, Notes = @notes WHERE Id = @id";
                                            cmd.Parameters.AddWithNullableValue("@complete", completeDate);
                                            cmd.Parameters.AddWithNullableValue("@due", dueDate);
                                            cmd.Parameters.AddWithNullableValue("@estimate", t.Estimate);
                                            cmd.Parameters.AddWithNullableValue("@name", t.Name);
                                            cmd.Parameters.AddWithNullableValue("@notes", t.Notes);
                                            cmd.Parameters.AddWithNullableValue("@id", tfTask.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = "DELETE FROM TaskForceCustomValues WHERE TaskForceTaskId = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", tfTask.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }

                                        t.CustomValues.Each(cv =>
                                            {
                                                using (var cmd = db.CreateCommand())
                                                {
                                                    cmd.CommandText = @"INSERT INTO TaskForceCustomValues (TaskForceCustomFieldId, TaskForceTaskId, Value) VALUES (@taskForceCustomFieldId, @taskForceTaskId, @value)";
                                                    cmd.Parameters.AddWithNullableValue("@taskForceCustomFieldId", getCustomFieldId(cv.CustomFieldId));
                                                    cmd.Parameters.AddWithNullableValue("@taskForceTaskId", tfTask.GetValue<Guid>("Id"));
                                                    cmd.Parameters.AddWithNullableValue("@value", cv.Value);
                                                    cmd.ExecuteNonQuery();
                                                }
                                            });

                                        // The task was deleted locally but still exists on the
                                        // server. It is recreated under the mirror Guid with the
                                        // server values, and the same notices as for a new task
                                        // are shown.
                                        if (task == null)
                                        {
                                            task = new Task(tfTask.GetValue<Guid>("Id"))
                                            {
                                                Complete = TimeTranslation.GetDateTime(t.Complete),
                                                Due = TimeTranslation.GetDateTime(t.Due),
                                                Estimate = (HourSpan?)TimeTranslation.GetTimeSpan(t.Estimate),
                                                Name = t.Name,
                                                Notes = t.Notes
                                            };
                                            t.CustomValues.Each(cv => task.CustomValues.Add(getCustomFieldId(cv.CustomFieldId), cv.Value));
                                            App.TaskInterlocker.Insert(new Task[] { task }, false);

                                            if (task.Due.HasValue)
                                            {
                                                NotificationDialog.Produce(
                                                    Strings.TaskForceSync_NewTask_Due,
                                                    String.Format(Strings.TaskForceSync_NewTask_DueDetails, task.GetDescriptiveText(), task.Due.Value),
                                                    NotificationDialog.Kind.Warning);
                                            }
                                            if (task.Estimate.HasValue)
                                            {
                                                NotificationDialog.Produce(
                                                    Strings.TaskForceSync_NewTask_Estimate,
                                                    String.Format(Strings.TaskForceSync_NewTask_EstimateDetails, task.GetDescriptiveText(), task.Estimate.Value),
                                                    NotificationDialog.Kind.Warning);
                                            }
                                        }
                                        else
                                        {
                                            // Alert on due date changes
                                            if (task.Due != dueDate)
                                            {
                                                // The local due date is compared with the server's,
                                                // and nullable != is true when exactly one side is
                                                // null. A server null gives the revoked notice, and
                                                // any other change gives the changed notice with the
                                                // new date.
                                                if (dueDate == null)
                                                    NotificationDialog.Produce(
                                                        Strings.TaskForceSync_Task_DueRevoked,
                                                        task.GetDescriptiveText(),
                                                        NotificationDialog.Kind.Info);
                                                else
                                                    NotificationDialog.Produce(
                                                        Strings.TaskForceSync_Task_DueChanged,
                                                        String.Format(Strings.TaskForceSync_Task_DueChangedDetails, task.GetDescriptiveText(), dueDate.Value),
                                                        NotificationDialog.Kind.Info);
                                            }
                                            // Both estimates are compared with null counted as
                                            // zero. A local null against a server 0 therefore
                                            // gives no notice, while a local estimate against a
                                            // server null gives the revoked notice.
                                            if ((task.Estimate ?? HourSpan.Zero) != HourSpan.FromSeconds(t.Estimate ?? 0L))
                                            {
                                                if (t.Estimate == null)
                                                    NotificationDialog.Produce(
                                                        Strings.TaskForceSync_Task_EstimateRevoked,
                                                        task.GetDescriptiveText(),
                                                        NotificationDialog.Kind.Info);
                                                else
                                                    NotificationDialog.Produce(
                                                        Strings.TaskForceSync_Task_EstimateChanged,
                                                        String.Format(Strings.TaskForceSync_Task_EstimateChangedDetails, task.GetDescriptiveText(), HourSpan.FromSeconds(t.Estimate ?? 0L)),
                                                        NotificationDialog.Kind.Info);
                                            }

                                            // Update the task
                                            task.Complete = completeDate;
                                            task.Due = dueDate;
                                            task.Estimate = (HourSpan?)TimeTranslation.GetTimeSpan(t.Estimate);
                                            task.Name = t.Name;
                                            task.Notes = t.Notes;
                                            // The local custom values are cleared and rebuilt from
                                            // the server list, so local values for fields the
                                            // server did not send are dropped, mirrored or not.
                                            task.CustomValues.Clear();
                                            t.CustomValues.Each(cv => task.CustomValues.Add(getCustomFieldId(cv.CustomFieldId), cv.Value));
                                            App.TaskInterlocker.Update(new Task[] { task }, false);
                                        }

                                        // Recorded after both the create and update branches, so
                                        // the time pass resolves this task from the map.
                                        if (!taskIds.ContainsKey(t.Id))
                                            taskIds.Add(t.Id, task.Id);
                                    }
                                }
                            }
                        });

                        // Same lookup as getCustomFieldId, for tasks: a server task id maps to a
                        // local Guid from this package's map or from the mirror. Guid.Empty is
                        // cached for an unknown id, so a time pointing at a task that is not
                        // mirrored gets TaskId Guid.Empty.
                        Func<long, Guid> getTaskId = id =>
                        {
                            var target = Guid.Empty;
                            if (!taskIds.TryGetValue(id, out target))
                            {
                                object scalarResult = null;
                                using (var cmd = db.CreateCommand())
                                {
                                    cmd.CommandText = @"SELECT Id FROM TaskForceTasks WHERE TaskForceId = @id";
                                    cmd.Parameters.AddWithNullableValue("@id", id);
                                    scalarResult = cmd.ExecuteScalar();
                                }
                                if (scalarResult == null || scalarResult is DBNull)
                                    target = Guid.Empty;
                                else
                                    target = (Guid)scalarResult;
                                taskIds.Add(id, target);
                            }
                            return target;
                        };

                        // Times
                        package.Times.Each(t =>
                        {
                            // Times carry a server task id, which getTaskId turns into a local
                            // task Guid. The mirror stores that local Guid in TaskForceTaskId.
                            using (var table = new System.Data.DataTable())
                            {
                                using (var cmd = db.CreateCommand())
                                {
                                    cmd.CommandText = @"SELECT Id, TaskForceId, [Start], [End], Notes, TaskForceTaskId FROM TaskForceTimes WHERE TaskForceId = @id";
                                    cmd.Parameters.AddWithNullableValue("@id", t.Id);
                                    using (var adapter = new SqlCeDataAdapter(cmd))
                                    {
                                        adapter.Fill(table);
                                    }
                                }

                                if (table.Rows.Count == 0)
                                {
                                    if (!t.Deleted)
                                    {
                                        // The converted start and end are read with .Value. If
                                        // either conversion gives null, InvalidOperationException
                                        // ends the whole GetUpdates call, and Tick reports it as a
                                        // failed pull.
                                        var localTime = new Time
                                        {
                                            End = TimeTranslation.GetDateTime(t.End).Value,
                                            Notes = t.Notes,
                                            Start = TimeTranslation.GetDateTime(t.Start).Value,
                                            TaskId = getTaskId(t.TaskId)
                                        };
                                        // The local time is inserted first so that its Id can key
                                        // the mirror row.
                                        App.TimeInterlocker.Insert(new Time[] { localTime }, false);
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = @"INSERT INTO TaskForceTimes ([End], Id, Notes, [Start], TaskForceId, TaskForceTaskId) VALUES (@end, @id, @notes, @start, @taskForceId, @taskForceTaskId)";
                                            cmd.Parameters.AddWithNullableValue("@end", TimeTranslation.GetDateTime(t.End).Value);
                                            cmd.Parameters.AddWithNullableValue("@id", localTime.Id);
                                            cmd.Parameters.AddWithNullableValue("@notes", t.Notes);
                                            cmd.Parameters.AddWithNullableValue("@start", TimeTranslation.GetDateTime(t.Start).Value);
                                            cmd.Parameters.AddWithNullableValue("@taskForceId", t.Id);
                                            cmd.Parameters.AddWithNullableValue("@taskForceTaskId", getTaskId(t.TaskId));
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                                else
                                {
                                    var tfTime = table.Rows[0];
                                    var localTime = App.TimeInterlocker.Retrieve("i.Id = @id", new Dictionary<string, object> { { "@id", tfTime.GetValue<Guid>("Id") } }).FirstOrDefault();

                                    // A time deleted on the server has no dependent mirror rows,
                                    // so only its mirror row and the local time are removed.
                                    if (t.Deleted)
                                    {
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = @"DELETE FROM TaskForceTimes WHERE Id = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", tfTime.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        if (localTime != null)
                                        {
                                            App.TimeInterlocker.Delete(new Guid[] { localTime.Id }, false);
                                        }
                                    }
                                    else
                                    {
                                        // The mirror row is brought to the server values,
                                        // including a move to another task through
                                        // TaskForceTaskId.
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = @"UPDATE TaskForceTimes SET [End] = @end, Notes = @notes, Start = @start, TaskForceTaskId = @taskForceTaskId WHERE Id = @id";
                                            cmd.Parameters.AddWithNullableValue("@end", TimeTranslation.GetDateTime(t.End).Value);
                                            cmd.Parameters.AddWithNullableValue("@notes", t.Notes);
                                            cmd.Parameters.AddWithNullableValue("@start", TimeTranslation.GetDateTime(t.Start).Value);
                                            cmd.Parameters.AddWithNullableValue("@taskForceTaskId", getTaskId(t.TaskId));
                                            cmd.Parameters.AddWithNullableValue("@id", tfTime.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        // The time was deleted locally but not yet sent; it is
                                        // recreated under the mirror Guid from the server values.
                                        if (localTime == null)
                                        {
                                            localTime = new Time(tfTime.GetValue<Guid>("Id"))
                                            {
                                                End = TimeTranslation.GetDateTime(t.End).Value,
                                                Notes = t.Notes,
                                                Start = TimeTranslation.GetDateTime(t.Start).Value,
                                                TaskId = getTaskId(t.TaskId)
                                            };
                                            App.TimeInterlocker.Insert(new Time[] { localTime }, false);
                                        }
                                        else
                                        {
                                            // Any unsent local edits to this time are overwritten
                                            // by the server version.
                                            localTime.End = TimeTranslation.GetDateTime(t.End).Value;
                                            localTime.Notes = t.Notes;
                                            localTime.Start = TimeTranslation.GetDateTime(t.Start).Value;
                                            localTime.TaskId = getTaskId(t.TaskId);
                                            App.TimeInterlocker.Update(new Time[] { localTime }, false);
                                        }
                                    }
                                }
                            }
                        });
                    });
                }
            }
        }

        #region Send

        /// <summary>
        /// Pushes local custom field changes and returns false if the server rejected any of them.
        /// The diff compares the mirror with the local table. A mirror row with no local row is
        /// sent as a deletion if remote deletes are enabled, and a row with any differing column is
        /// sent with the local values. Mirror updates for every diff row are queued and run after
        /// the server accepts the batch, and then rejected fields are reset from the server's copy.
        /// Local fields with no mirror row are left to SubmitCustomFields.
        /// </summary>
        public bool SendCustomFieldChanges()
        {
            var allSucceeded = true;
            lock (this.Lock)
            {
                if (App.ClientAccessKey.HasValue && App.TaskForceUrl != null)
                {
                    Gorgo.Client.Synchronization.CustomField[] rejectedCustomFields;
                    var syncService = new Aristotle.Client.ServiceClient<Gorgo.Client.ISynchronization>(App.TaskForceUrl.PathCombineUnix(
                        "API/Synchronization.aspx"));

                    // customFields is the outgoing batch. messageSentActions holds one mirror
                    // update per diff row, and each runs later against the connection of a second
                    // data store operation.
                    var customFields = new List<Gorgo.Client.Synchronization.CustomField>();
                    var messageSentActions = new List<Action<System.Data.SqlServerCe.SqlCeConnection>>();
                    App.ExecuteDataStoreOperation(db =>
                    {
                        using (var table = new System.Data.DataTable())
                        {
                            using (var cmd = db.CreateCommand())
                            {
                                // The LEFT JOIN keeps mirror rows whose local field is gone, where
                                // cf.Id is null. Each column test pairs NOT LIKE with two IS NULL
                                // checks, because NOT LIKE yields unknown when either side is
                                // null. For example, mirror Notes 'x' against local null fails NOT
                                // LIKE but matches the second null check. LocalDefault is selected
                                // but not compared, so a change to it alone is not sent.
                                cmd.CommandText = @"
SELECT
    tf.Id TF_Id,
    tf.Notes TF_Notes,
    tf.MatchPattern TF_MatchPattern,
    tf.FormatPattern TF_FormatPattern,
    tf.RemoveMatchFromName TF_RemoveMatchFromName,
    tf.Name TF_Name,
    tf.TaskForceId TF_TaskForceId,
    cf.Id,
    cf.Notes,
    cf.MatchPattern,
    cf.FormatPattern,
    cf.RemoveMatchFromName,
    cf.Name,
    cf.LocalDefault
FROM
    TaskForceCustomFields tf
    LEFT JOIN CustomFields cf ON cf.Id = tf.Id
WHERE
    cf.Id IS NULL
    OR (tf.Notes NOT LIKE cf.Notes OR (tf.Notes IS NULL AND cf.Notes IS NOT NULL) OR (tf.Notes IS NOT NULL AND cf.Notes IS NULL))
    OR (tf.MatchPattern NOT LIKE cf.MatchPattern OR (tf.MatchPattern IS NULL AND cf.MatchPattern IS NOT NULL) OR (tf.MatchPattern IS NOT NULL AND cf.MatchPattern IS NULL))
    OR (tf.FormatPattern NOT LIKE cf.FormatPattern OR (tf.FormatPattern IS NULL AND cf.FormatPattern IS NOT NULL) OR (tf.FormatPattern IS NOT NULL AND cf.FormatPattern IS NULL))
    OR (tf.RemoveMatchFromName NOT LIKE cf.RemoveMatchFromName OR (tf.RemoveMatchFromName IS NULL AND cf.RemoveMatchFromName IS NOT NULL) OR (tf.RemoveMatchFromName IS NOT NULL AND cf.RemoveMatchFromName IS NULL))
    OR (tf.Name NOT LIKE cf.Name OR (tf.Name IS NULL AND cf.Name IS NOT NULL) OR (tf.Name IS NOT NULL AND cf.Name IS NULL))
";
                                using (var adapter = new SqlCeDataAdapter(cmd))
                                {
                                    adapter.Fill(table);
                                }
                            }

                            foreach (System.Data.DataRow cf in table.Rows)
                            {
                                // A null local Id from the LEFT JOIN marks a field that was
                                // deleted locally.
                                var deleted = cf.GetValue<Guid?>("Id") == null;
                                // Deletions are sent only when
                                // App.TaskForceRemoteDeleteCustomFields is set. A deleted field
                                // carries its server id and the deleted flag, with the other
                                // values null or false.
                                if (App.TaskForceRemoteDeleteCustomFields || !deleted)
                                    customFields.Add(new Gorgo.Client.Synchronization.CustomField()
                                        {
                                            Deleted = deleted,
                                            FormatPattern = deleted ? null : cf.GetValue<string>("FormatPattern"),
                                            Id = cf.GetValue<long>("TF_TaskForceId"),
                                            MatchPattern = deleted ? null : cf.GetValue<string>("MatchPattern"),
                                            Name = deleted ? null : cf.GetValue<string>("Name"),
                                            Notes = deleted ? null : cf.GetValue<string>("Notes"),
                                            RemoveMatchFromName = deleted ? false : cf.GetValue<bool>("RemoveMatchFromName")
                                        });
                                // The mirror action is queued for every diff row, including
                                // deletions that were not sent, so once a batch goes out those
                                // mirror rows are dropped as well. If the batch is empty, no
                                // action runs and the mirror stays as it was.
                                messageSentActions.Add(db2 =>
                                    {
                                        // For a deletion the mirror values are removed before the
                                        // mirror field. Otherwise the mirror row takes the local
                                        // values, which clears the difference for the next diff.
                                        if (deleted)
                                        {
                                            using (var cmd = db2.CreateCommand())
                                            {
                                                cmd.CommandText = @"DELETE FROM TaskForceCustomValues WHERE TaskForceCustomFieldId = @id";
                                                cmd.Parameters.AddWithNullableValue("@id", cf.GetValue<Guid>("TF_Id"));
                                                cmd.ExecuteNonQuery();
                                            }
                                            using (var cmd = db2.CreateCommand())
                                            {
                                                cmd.CommandText = @"DELETE FROM TaskForceCustomFields WHERE Id = @id";
                                                cmd.Parameters.AddWithNullableValue("@id", cf.GetValue<Guid>("TF_Id"));
                                                cmd.ExecuteNonQuery();
                                            }
                                        }
                                        else
                                        {
                                            using (var cmd = db2.CreateCommand())
                                            {
                                                cmd.CommandText = @"
UPDATE
    TaskForceCustomFields
SET
    Notes = @notes,
    MatchPattern = @matchPattern,
    FormatPattern = @formatPattern,
    RemoveMatchFromName = @removeMatchFromName,
    Name = @name
WHERE
    Id = @id
";
                                                cmd.Parameters.AddWithNullableValue("@notes", cf.GetValue<string>("Notes"));
                                                cmd.Parameters.AddWithNullableValue("@matchPattern", cf.GetValue<string>("MatchPattern"));
                                                cmd.Parameters.AddWithNullableValue("@formatPattern", cf.GetValue<string>("FormatPattern"));
                                                cmd.Parameters.AddWithNullableValue("@RemoveMatchFromName", cf.GetValue<bool>("RemoveMatchFromName"));
                                                cmd.Parameters.AddWithNullableValue("@name", cf.GetValue<string>("Name"));
                                                // Id here is the local Id, the same Guid as TF_Id
                                                // for a row that is not deleted, because the query
                                                // joins on it.
                                                cmd.Parameters.AddWithNullableValue("@id", cf.GetValue<Guid>("Id"));
                                                cmd.ExecuteNonQuery();
                                            }
                                        }
                                    });
                            }
                        }
                    });

                    // The server is contacted only when there is something to send. With an empty
                    // batch the method returns true and writes nothing.
                    if (customFields.Count > 0)
                    {
                        // UpdateCustomFields returns the records it refused. A null result counts
                        // as a denial and throws before any queued action runs, so the mirror
                        // keeps its old values and the same diff is found next time.
                        rejectedCustomFields = syncService.Invoke(svc => svc.UpdateCustomFields(App.ClientAccessKey.Value, customFields.ToArray()));
                        if (rejectedCustomFields == null)
                        {
                            throw new GorgoSecurityException()
                            {
                                ObjectType = GorgoSyncObjectType.CustomField
                            };
                        }
                        // The queued actions run first, making the mirror match the local data.
                        // Then each rejected field overwrites both mirror and local with the
                        // server's version, so a rejected change is discarded locally.
                        App.ExecuteDataStoreOperation(db =>
                        {
                            messageSentActions.Each(a => a(db));

                            if (rejectedCustomFields.Length > 0)
                            {
                                allSucceeded = false;
                                rejectedCustomFields.Each(cf =>
                                    {
                                        // The rejected record is matched to a mirror row by server
                                        // id. After the queued actions, a field whose deletion was
                                        // sent has no mirror row, so such a field, when returned
                                        // as not deleted, comes back through the insert branch.
                                        Guid? id = null;
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = @"SELECT Id FROM TaskForceCustomFields WHERE TaskForceId = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", cf.Id);
                                            var scalarResult = cmd.ExecuteScalar();
                                            if (scalarResult != null && !(scalarResult is DBNull))
                                                id = (Guid)scalarResult;
                                        }

                                        if (id == null)
                                        {
                                            if (!cf.Deleted)
                                            {
                                                // A new local field and a new mirror row are created
                                                // from the server data, with the local Guid again
                                                // keying the mirror.
                                                var localCf = new CustomField
                                                {
                                                    FormatPattern = cf.FormatPattern,
                                                    MatchPattern = cf.MatchPattern,
                                                    Name = cf.Name,
                                                    Notes = cf.Notes,
                                                    RemoveMatchFromName = cf.RemoveMatchFromName
                                                };
                                                App.CustomFieldInterlocker.Insert(new CustomField[] { localCf }, false);
                                                using (var cmd = db.CreateCommand())
                                                {
                                                    cmd.CommandText = @"INSERT INTO TaskForceCustomFields (FormatPattern, Id, MatchPattern, Name, Notes, RemoveMatchFromName, TaskForceId) VALUES (@formatPattern, @id, @matchPattern, @name, @notes, @removeMatchFromName, @taskForceId)";
                                                    cmd.Parameters.AddWithNullableValue("@formatPattern", cf.FormatPattern);
                                                    cmd.Parameters.AddWithNullableValue("@id", localCf.Id);
                                                    cmd.Parameters.AddWithNullableValue("@matchPattern", cf.MatchPattern);
                                                    cmd.Parameters.AddWithNullableValue("@name", cf.Name);
                                                    cmd.Parameters.AddWithNullableValue("@notes", cf.Notes);
                                                    cmd.Parameters.AddWithNullableValue("@removeMatchFromName", cf.RemoveMatchFromName);
                                                    cmd.Parameters.AddWithNullableValue("@taskForceId", cf.Id);
                                                    cmd.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A mirror row exists for the rejected field; its Id
                                            // is the local Guid, and the local field may be gone.
                                            var localCf = App.CustomFieldInterlocker.Retrieve("Id = @id", new Dictionary<string, object> { { "@id", id.Value } }).FirstOrDefault();

                                            // A rejected record flagged deleted removes the field
                                            // from both sides, values first, as for a server
                                            // delete in GetUpdates.
                                            if (cf.Deleted)
                                            {
                                                using (var cmd = db.CreateCommand())
                                                {
                                                    cmd.CommandText = "DELETE FROM TaskForceCustomValues WHERE TaskForceCustomFieldId = @id";
                                                    cmd.Parameters.AddWithNullableValue("@id", id);
                                                    cmd.ExecuteNonQuery();
                                                }
                                                using (var cmd = db.CreateCommand())
                                                {
                                                    cmd.CommandText = "DELETE FROM TaskForceCustomFields WHERE Id = @id";
                                                    cmd.Parameters.AddWithNullableValue("@id", id);
                                                    cmd.ExecuteNonQuery();
                                                }
                                                if (localCf != null)
                                                {
                                                    App.CustomFieldInterlocker.Delete(new Guid[] { localCf.Id }, false);
                                                }
                                            }
                                            else
                                            {
                                                // Otherwise the server values replace both the
                                                // mirror and the local field, and a missing local
                                                // field is recreated under the mirror Guid.
                                                using (var cmd = db.CreateCommand())
                                                {
                                                    cmd.CommandText = @"
UPDATE
    TaskForceCustomFields
SET
    Notes = @notes,
    MatchPattern = @matchPattern,
    FormatPattern = @formatPattern,
    RemoveMatchFromName = @removeMatchFromName,
    Name = @name
WHERE
    Id = @id
";
                                                    cmd.Parameters.AddWithNullableValue("@notes", cf.Notes);
                                                    cmd.Parameters.AddWithNullableValue("@matchPattern", cf.MatchPattern);
                                                    cmd.Parameters.AddWithNullableValue("@formatPattern", cf.FormatPattern);
                                                    cmd.Parameters.AddWithNullableValue("@removeMatchFromName", cf.RemoveMatchFromName);
                                                    cmd.Parameters.AddWithNullableValue("@name", cf.Name);
                                                    cmd.Parameters.AddWithNullableValue("@id", id);
                                                    cmd.ExecuteNonQuery();
                                                }
                                                if (localCf == null)
                                                {
                                                    localCf = new CustomField(id.Value)
                                                    {
                                                        FormatPattern = cf.FormatPattern,
                                                        MatchPattern = cf.MatchPattern,
                                                        Name = cf.Name,
                                                        Notes = cf.Notes,
                                                        RemoveMatchFromName = cf.RemoveMatchFromName
                                                    };
                                                    App.CustomFieldInterlocker.Insert(new CustomField[] { localCf }, false);
                                                }
                                                else
                                                {
                                                    localCf.FormatPattern = cf.FormatPattern;
                                                    localCf.MatchPattern = cf.MatchPattern;
                                                    localCf.Name = cf.Name;
                                                    localCf.Notes = cf.Notes;
                                                    localCf.RemoveMatchFromName = cf.RemoveMatchFromName;
                                                    App.CustomFieldInterlocker.Update(new CustomField[] { localCf }, false);
                                                }
                                            }
                                        }
                                    });
                            }
                        });

                        // The award is given when at least one sent field was accepted; for
                        // example, 3 sent with 1 rejected gives 1 < 3.
                        if (rejectedCustomFields.Length < customFields.Count)
                            Achievement.Award(Achievements.SendModificationToTaskForce);
                    }
                }
            }
            return allSucceeded;
        }

        /// <summary>
        /// Pushes local task changes, including values for every mirrored custom field, and returns
        /// false if the server rejected any task. It follows SendCustomFieldChanges: diff the
        /// mirror against Tasks, send, run the queued mirror updates, then reset rejected tasks to
        /// the server version with the same due date and estimate notices as GetUpdates. It runs
        /// after the custom field push in Tick, so the field ids read here come from a mirror that
        /// step has just updated.
        /// </summary>
        public bool SendTaskChanges()
        {
            var allSucceeded = true;
            lock (Lock)
            {
                if (App.ClientAccessKey.HasValue && App.TaskForceUrl != null)
                {
                    var syncService = new Aristotle.Client.ServiceClient<Gorgo.Client.ISynchronization>(App.TaskForceUrl.PathCombineUnix(
                        "API/Synchronization.aspx"));

                    var tasks = new List<Gorgo.Client.Synchronization.Task>();
                    var messageSentActions = new List<Action<System.Data.SqlServerCe.SqlCeConnection>>();
                    App.ExecuteDataStoreOperation(db =>
                    {
                        // The reverse of the pull mapping: a local field Guid maps to its server
                        // id, with 0 for a field that has no mirror row, cached for this
                        // operation.
                        var customFieldIds = new Dictionary<Guid, long>();
                        Func<Guid, long> getCustomFieldId = guid =>
                        {
                            var target = 0L;
                            if (!customFieldIds.TryGetValue(guid, out target))
                            {
                                object scalarResult = null;
                                using (var cmd = db.CreateCommand())
                                {
                                    cmd.CommandText = @"SELECT TaskForceId FROM TaskForceCustomFields WHERE id = @id";
                                    cmd.Parameters.AddWithNullableValue("@id", guid);
                                    scalarResult = cmd.ExecuteScalar();
                                }
                                if (scalarResult == null || scalarResult is DBNull)
                                    target = 0L;
                                else
                                    target = (long)scalarResult;
                                customFieldIds.Add(guid, target);
                            }
                            return target;
                        };

                        // Every mirrored custom field gets its own columns and joins in the diff
                        // query, so the list of mirror field Guids is read before the query is
                        // built.
                        var tfCustomFieldGuids = new List<Guid>();
                        using (var cmd = db.CreateCommand())
                        {
                            cmd.CommandText = @"SELECT Id FROM TaskForceCustomFields";
                            using (var adapter = new SqlCeDataAdapter(cmd))
                            {
                                using (var table = new System.Data.DataTable())
                                {
                                    adapter.Fill(table);
                                    foreach (System.Data.DataRow row in table.Rows)
                                    {
                                        tfCustomFieldGuids.Add(row.GetValue<Guid>(0));
                                    }
                                }
                            }
                        }

                        using (var table = new System.Data.DataTable())
                        {
                            using (var cmd = db.CreateCommand())
                            {
                                // For each mirrored field Guid g, written as 32 hex digits without
                                // hyphens, the query adds columns TFV_g for the mirror value and
                                // V_g for the local value. It also adds LEFT JOINs aliased TF_g
                                // and g, with g embedded in its hyphenated form as a quoted
                                // literal, and one OR clause that flags a differing value. With
                                // two mirrored fields the select gains four columns, the FROM four
                                // joins and the WHERE two clauses; with none, the placeholders are
                                // empty.
                                cmd.CommandText = string.Format(@"
SELECT
    tf.Id TF_Id,
    tf.Name TF_Name,
    tf.Notes TF_Notes,
    tf.Estimate TF_Estimate,
    tf.Due TF_Due,
    tf.Complete TF_Complete,
    tf.TaskForceId TF_TaskForceId,
    t.Id Id,
    t.Name Name,
    t.Notes Notes,
    t.Estimate Estimate,
    t.Due Due,
    t.Complete Complete
    {0}
FROM
    TaskForceTasks tf
    LEFT JOIN Tasks t ON t.Id = tf.Id
    {1}
WHERE
    t.Id IS NULL
    OR (tf.Name NOT LIKE t.Name OR (tf.Name IS NULL AND t.Name IS NOT NULL) OR (tf.Name IS NOT NULL AND t.Name IS NULL))
    OR (tf.Notes NOT LIKE t.Notes OR (tf.Notes IS NULL AND t.Notes IS NOT NULL) OR (tf.Notes IS NOT NULL AND t.Notes IS NULL))
    OR (tf.Estimate <> t.Estimate OR (tf.Estimate IS NULL AND t.Estimate IS NOT NULL) OR (tf.Estimate IS NOT NULL AND t.Estimate IS NULL))
    OR (tf.Due <> t.Due OR (tf.Due IS NULL AND t.Due IS NOT NULL) OR (tf.Due IS NOT NULL AND t.Due IS NULL))
    OR (tf.Complete <> t.Complete OR (tf.Complete IS NULL AND t.Complete IS NOT NULL) OR (tf.Complete IS NOT NULL AND t.Complete IS NULL))
    {2}
",
string.Join(" ", tfCustomFieldGuids.Select(guid => string.Format(@" , [TF_{0:N}].Value [TFV_{0:N}], [{0:N}].Value [V_{0:N}] ", guid))),
string.Join(" ", tfCustomFieldGuids.Select(guid => string.Format(@" LEFT JOIN TaskForceCustomValues [TF_{0:N}] ON [TF_{0:N}].TaskForceCustomFieldId = '{0}' AND [TF_{0:N}].TaskForceTaskId = tf.Id LEFT JOIN CustomValues [{0:N}] ON [{0:N}].CustomFieldId = '{0}' AND [{0:N}].TaskId = t.Id ", guid))),
string.Join(" ", tfCustomFieldGuids.Select(guid => string.Format(@" OR ([TF_{0:N}].Value NOT LIKE [{0:N}].Value OR ([TF_{0:N}].Value IS NULL AND [{0:N}].Value IS NOT NULL) OR ([TF_{0:N}].Value IS NOT NULL AND [{0:N}].Value IS NULL)) ", guid))));
                                using (var adapter = new SqlCeDataAdapter(cmd))
                                {
                                    adapter.Fill(table);
                                }
                            }

                            foreach (System.Data.DataRow t in table.Rows)
                            {
                                // A null local Id from the LEFT JOIN marks a task that was deleted
                                // locally.
                                var deleted = t.GetValue<Guid?>("Id") == null;
                                // Complete, due and estimate are read from the local columns. The
                                // queued mirror update writes these same values, so a sent task no
                                // longer differs afterwards.
                                var complete = t.GetValue<DateTime?>("Complete");
                                var due = t.GetValue<DateTime?>("Due");
                                var estimate = t.GetValue<long?>("Estimate");
                                // Deletions are sent only when App.TaskForceRemoteDeleteTasks is
                                // set. The values pair each mirrored field's server id with the
                                // local value, and null values are left out, so a value cleared
                                // locally is absent from the list.
                                if (App.TaskForceRemoteDeleteTasks || !deleted)
                                    tasks.Add(new Gorgo.Client.Synchronization.Task()
                                        {
                                            Id = t.GetValue<long>("TF_TaskForceId"),
                                            Deleted = deleted,
                                            Name = deleted ? null : t.GetValue<string>("Name"),
                                            Complete = deleted ? null : TimeTranslation.GetDateTimeString(t.GetValue<DateTime?>("Complete")),
                                            Due = deleted ? null : TimeTranslation.GetDateTimeString(t.GetValue<DateTime?>("Due")),
                                            Estimate = deleted ? null : t.GetValue<long?>("Estimate"),
                                            Notes = deleted? null : t.GetValue<string>("Notes"),
                                            CustomValues = tfCustomFieldGuids.Select(guid => new Gorgo.Client.Synchronization.CustomValue
                                                {
                                                    CustomFieldId = getCustomFieldId(guid),
                                                    Value = t.GetValue<string>(string.Format("V_{0:N}", guid))
                                                }).Where (cv => cv.Value != null).ToArray()
                                        });
                                // For a deleted task the mirror times pointing at it go first,
                                // then its mirror values, then the mirror task row.
                                messageSentActions.Add(db2 =>
                                {
                                    if (deleted)
                                    {
                                        using (var cmd = db2.CreateCommand())
                                        {
                                            cmd.CommandText = @"DELETE FROM TaskForceTimes WHERE TaskForceTaskId = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", t.GetValue<Guid>("TF_Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        using (var cmd = db2.CreateCommand())
                                        {
                                            cmd.CommandText = @"DELETE FROM TaskForceCustomValues WHERE TaskForceTaskId = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", t.GetValue<Guid>("TF_Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        using (var cmd = db2.CreateCommand())
                                        {
                                            cmd.CommandText = @"DELETE FROM TaskForceTasks WHERE Id = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", t.GetValue<Guid>("TF_Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        // The mirror task takes the local values, with a null name
                                        // stored as an empty string. Its mirror values are then
                                        // rebuilt from the non-null local values of the mirrored
                                        // fields, matching what was sent.
                                        using (var cmd = db2.CreateCommand())
                                        {
                                            cmd.CommandText = @"
UPDATE
    TaskForceTasks
SET
    Complete = @complete,
    Due = @due,
    Estimate = @estimate,
    Name = @name,
    Notes = @notes
WHERE
    Id = @id
";
                                            cmd.Parameters.AddWithNullableValue("@complete", complete);
                                            cmd.Parameters.AddWithNullableValue("@due", due);
                                            cmd.Parameters.AddWithNullableValue("@estimate", estimate);
                                            cmd.Parameters.AddWithNullableValue("@name", t.GetValue<string>("Name") ?? string.Empty);
                                            cmd.Parameters.AddWithNullableValue("@notes", t.GetValue<string>("Notes"));
                                            cmd.Parameters.AddWithNullableValue("@id", t.GetValue<Guid>("TF_Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        using (var cmd = db2.CreateCommand())
                                        {
                                            cmd.CommandText = @"DELETE FROM TaskForceCustomValues WHERE TaskForceTaskId = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", t.GetValue<Guid>("TF_Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                        tfCustomFieldGuids.Each(guid =>
                                            {
                                                var value = t.GetValue<string>(string.Format("V_{0:N}", guid));
                                                if (value != null)
                                                {
                                                    using (var cmd = db2.CreateCommand())
                                                    {
                                                        cmd.CommandText = @"INSERT INTO TaskForceCustomValues (TaskForceCustomFieldId, TaskForceTaskId, Value) VALUES (@customFieldId, @taskId, @value)";
                                                        cmd.Parameters.AddWithNullableValue("@customFieldId", guid);
                                                        cmd.Parameters.AddWithNullableValue("@taskId", t.GetValue<Guid>("TF_Id"));
                                                        cmd.Parameters.AddWithNullableValue("@value", value);
                                                        cmd.ExecuteNonQuery();
                                                    }
                                                }
                                            });
                                    }
                                });
                            }
                        }
                    });

                    if (tasks.Count > 0)
                    {
                        // UpdateTasks returns the rejected tasks. A null result counts as a denial
                        // and throws before the mirror is touched.
                        var rejectedTasks = syncService.Invoke(svc => svc.UpdateTasks(App.ClientAccessKey.Value, tasks.ToArray()));
                        if (rejectedTasks == null)
                        {
                            throw new GorgoSecurityException()
                            {
                                ObjectType = GorgoSyncObjectType.Task
                            };
                        }
                        // The queued mirror updates run first, and then the rejected tasks are
                        // reverted to the server's version.
                        App.ExecuteDataStoreOperation(db =>
                        {
                            messageSentActions.Each(a => a(db));

                            if (rejectedTasks.Length > 0)
                            {
                                allSucceeded = false;
                                // Within the revert, a server field id maps to a local Guid as in
                                // GetUpdates, with Guid.Empty for an id that has no mirror row.
                                var customFieldIds = new Dictionary<long, Guid>();
                                Func<long, Guid> getCustomFieldId = id =>
                                {
                                    var target = Guid.Empty;
                                    if (!customFieldIds.TryGetValue(id, out target))
                                    {
                                        object scalarResult = null;
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = @"SELECT Id FROM TaskForceCustomFields WHERE TaskForceId = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", id);
                                            scalarResult = cmd.ExecuteScalar();
                                        }
                                        if (scalarResult == null || scalarResult is DBNull)
                                            target = Guid.Empty;
                                        else
                                            target = (Guid)scalarResult;
                                        customFieldIds.Add(id, target);
                                    }
                                    return target;
                                };
                                rejectedTasks.Each(t =>
                                {
                                    // Matched by server id in the mirror. A task whose deletion
                                    // was sent no longer has a mirror row after the queued
                                    // actions.
                                    Guid? id = null;
                                    using (var cmd = db.CreateCommand())
                                    {
                                        cmd.CommandText = @"SELECT Id FROM TaskForceTasks WHERE TaskForceId = @id";
                                        cmd.Parameters.AddWithNullableValue("@id", t.Id);
                                        var scalarResult = cmd.ExecuteScalar();
                                        if (scalarResult != null && !(scalarResult is DBNull))
                                            id = (Guid)scalarResult;
                                    }

                                    if (id == null)
                                    {
                                        if (!t.Deleted)
                                        {
                                            // Not in the mirror and not deleted on the server: the
                                            // task is recreated locally, with the new-task notices
                                            // and a fresh mirror row and values.
                                            var task = new Task()
                                            {
                                                Complete = TimeTranslation.GetDateTime(t.Complete),
                                                Due = TimeTranslation.GetDateTime(t.Due),
                                                Estimate = (HourSpan?)TimeTranslation.GetTimeSpan(t.Estimate),
                                                Name = t.Name,
                                                Notes = t.Notes
                                            };
                                            t.CustomValues.Each(cv => task.CustomValues.Add(getCustomFieldId(cv.CustomFieldId), cv.Value));
                                            App.TaskInterlocker.Insert(new Task[] { task }, false);

                                            if (task.Due.HasValue)
                                            {
                                                NotificationDialog.Produce(
                                                    Strings.TaskForceSync_NewTask_Due,
                                                    String.Format(Strings.TaskForceSync_NewTask_DueDetails, task.GetDescriptiveText(), task.Due.Value),
                                                    NotificationDialog.Kind.Warning);
                                            }
                                            if (task.Estimate.HasValue)
                                            {
                                                NotificationDialog.Produce(
                                                    Strings.TaskForceSync_NewTask_Estimate,
                                                    String.Format(Strings.TaskForceSync_NewTask_EstimateDetails, task.GetDescriptiveText(), task.Estimate.Value),
                                                    NotificationDialog.Kind.Warning);
                                            }

                                            using (var cmd = db.CreateCommand())
                                            {
                                                cmd.CommandText = @"INSERT INTO TaskForceTasks (Complete, Due, Estimate, Id, Name, Notes, TaskForceId) VALUES (@complete, @due, @estimate, @id, @name, @notes, @taskForceId)";
                                                cmd.Parameters.AddWithNullableValue("@complete", TimeTranslation.GetDateTime(t.Complete));
                                                cmd.Parameters.AddWithNullableValue("@due", TimeTranslation.GetDateTime(t.Due));
                                                cmd.Parameters.AddWithNullableValue("@estimate", t.Estimate);
                                                cmd.Parameters.AddWithNullableValue("@id", task.Id);
                                                cmd.Parameters.AddWithNullableValue("@name", t.Name);
                                                cmd.Parameters.AddWithNullableValue("@notes", t.Notes);
                                                cmd.Parameters.AddWithNullableValue("@taskForceId", t.Id);
                                                cmd.ExecuteNonQuery();
                                            }
                                            t.CustomValues.Each(cv =>
                                                {
                                                    using (var cmd = db.CreateCommand())
                                                    {
                                                        cmd.CommandText = @"INSERT INTO TaskForceCustomValues (TaskForceCustomFieldId, TaskForceTaskId, Value) VALUES (@customFieldId, @taskId, @value)";
                                                        cmd.Parameters.AddWithNullableValue("@customFieldId", getCustomFieldId(cv.CustomFieldId));
                                                        cmd.Parameters.AddWithNullableValue("@taskId", task.Id);
                                                        cmd.Parameters.AddWithNullableValue("@value", cv.Value);
                                                        cmd.ExecuteNonQuery();
                                                    }
                                                });
                                        }
                                    }
                                    else
                                    {
                                        // The mirror row exists, and its Id is the local task
                                        // Guid; the local task can still be missing.
                                        var task = App.TaskInterlocker.Retrieve("a.Id = @id", new Dictionary<string, object> { { "@id", id } }).FirstOrDefault();

                                        if (t.Deleted)
                                        {
                                            // A rejected record flagged deleted removes the mirror
                                            // times, the mirror values and the mirror task, and
                                            // then the local task.
                                            using (var cmd = db.CreateCommand())
                                            {
                                                cmd.CommandText = "DELETE FROM TaskForceTimes WHERE TaskForceTaskId = @id";
                                                cmd.Parameters.AddWithNullableValue("@id", id.Value);
                                                cmd.ExecuteNonQuery();
                                            }
                                            using (var cmd = db.CreateCommand())
                                            {
                                                cmd.CommandText = "DELETE FROM TaskForceCustomValues WHERE TaskForceTaskId = @id";
                                                cmd.Parameters.AddWithNullableValue("@id", id.Value);
                                                cmd.ExecuteNonQuery();
                                            }
                                            using (var cmd = db.CreateCommand())
                                            {
                                                cmd.CommandText = "DELETE FROM TaskForceTasks WHERE Id = @id";
                                                cmd.Parameters.AddWithNullableValue("@id", id.Value);
                                                cmd.ExecuteNonQuery();
                                            }
                                            if (task != null)
                                            {
                                                App.TaskInterlocker.Delete(new Guid[] { task.Id }, false);
                                            }
                                        }
                                        else
                                        {
                                            // The server values go into the mirror task, with a
                                            // null name stored as an empty string, and the mirror
                                            // values are replaced as a set.
                                            var completeDate = TimeTranslation.GetDateTime(t.Complete);
                                            var dueDate = TimeTranslation.GetDateTime(t.Due);
                                            using (var cmd = db.CreateCommand())
                                            {
                                                cmd.CommandText = @"
UPDATE
    TaskForceTasks
SET
    Complete = @complete,
    Due = @due,
    Estimate = @estimate,
    Name = @name,
    Notes = @notes
WHERE
    Id = @id
";
                                                cmd.Parameters.AddWithNullableValue("@complete", completeDate);
                                                cmd.Parameters.AddWithNullableValue("@due", dueDate);
                                                cmd.Parameters.AddWithNullableValue("@estimate", t.Estimate);
                                                cmd.Parameters.AddWithNullableValue("@name", t.Name ?? string.Empty);
                                                cmd.Parameters.AddWithNullableValue("@notes", t.Notes);
                                                cmd.Parameters.AddWithNullableValue("@id", id.Value);
                                                cmd.ExecuteNonQuery();
                                            }
                                            using (var cmd = db.CreateCommand())
                                            {
                                                cmd.CommandText = "DELETE FROM TaskForceCustomValues WHERE TaskForceTaskId = @id";
                                                cmd.Parameters.AddWithNullableValue("@id", id.Value);
                                                cmd.ExecuteNonQuery();
                                            }
                                            t.CustomValues.Each(cv =>
                                                {
                                                    using (var cmd = db.CreateCommand())
                                                    {
                                                        cmd.CommandText = @"INSERT INTO TaskForceCustomValues (TaskForceCustomFieldId, TaskForceTaskId, Value) VALUES (@customFieldId, @taskId, @value)";
                                                        cmd.Parameters.AddWithNullableValue("@customFieldId", getCustomFieldId(cv.CustomFieldId));
                                                        cmd.Parameters.AddWithNullableValue("@taskId", id.Value);
                                                        cmd.Parameters.AddWithNullableValue("@value", cv.Value);
                                                        cmd.ExecuteNonQuery();
                                                    }
                                                });

                                            // The local task is missing, so it is recreated under
                                            // the mirror Guid and the new-task notices are shown.
                                            if (task == null)
                                            {
                                                task = new Task(id.Value)
                                                {
                                                    Complete = TimeTranslation.GetDateTime(t.Complete),
                                                    Due = TimeTranslation.GetDateTime(t.Due),
                                                    Estimate = (HourSpan?)TimeTranslation.GetTimeSpan(t.Estimate),
                                                    Name = t.Name,
                                                    Notes = t.Notes
                                                };
                                                t.CustomValues.Each(cv => task.CustomValues.Add(getCustomFieldId(cv.CustomFieldId), cv.Value));
                                                App.TaskInterlocker.Insert(new Task[] { task }, false);

                                                if (task.Due.HasValue)
                                                {
                                                    NotificationDialog.Produce(
                                                        Strings.TaskForceSync_NewTask_Due,
                                                        String.Format(Strings.TaskForceSync_NewTask_DueDetails, task.GetDescriptiveText(), task.Due.Value),
                                                        NotificationDialog.Kind.Warning);
                                                }
                                                if (task.Estimate.HasValue)
                                                {
                                                    NotificationDialog.Produce(
                                                        Strings.TaskForceSync_NewTask_Estimate,
                                                        String.Format(Strings.TaskForceSync_NewTask_EstimateDetails, task.GetDescriptiveText(), task.Estimate.Value),
                                                        NotificationDialog.Kind.Warning);
                                                }
                                            }
                                            else
                                            {
                                                // The due date and estimate notices follow the same
                                                // rules as in GetUpdates and compare the local task
                                                // with the server's version.
                                                if (task.Due != dueDate)
                                                {
                                                    if (dueDate == null)
                                                    {
                                                        NotificationDialog.Produce(
                                                            Strings.TaskForceSync_Task_DueRevoked,
                                                            task.GetDescriptiveText(),
                                                            NotificationDialog.Kind.Info);
                                                    }
                                                    else
                                                    {
                                                        NotificationDialog.Produce(
                                                            Strings.TaskForceSync_Task_DueChanged,
                                                            String.Format(Strings.TaskForceSync_Task_DueChangedDetails, task.GetDescriptiveText(), dueDate.Value),
                                                            NotificationDialog.Kind.Info);
                                                    }
                                                }

                                                if ((task.Estimate ?? HourSpan.Zero) != HourSpan.FromSeconds(t.Estimate ?? 0L))
                                                {
                                                    if (t.Estimate == null)
                                                    {
                                                        NotificationDialog.Produce(
                                                            Strings.TaskForceSync_Task_EstimateRevoked,
                                                            task.GetDescriptiveText(),
                                                            NotificationDialog.Kind.Info);
                                                    }
                                                    else
                                                    {
                                                        NotificationDialog.Produce(
                                                            Strings.TaskForceSync_Task_EstimateChanged,
                                                            String.Format(Strings.TaskForceSync_Task_EstimateChangedDetails, task.GetDescriptiveText(), HourSpan.FromSeconds(t.Estimate ?? 0L)),
                                                            NotificationDialog.Kind.Info);
                                                    }
                                                }

                                                task.Complete = TimeTranslation.GetDateTime(t.Complete);
                                                task.Due = TimeTranslation.GetDateTime(t.Due);
                                                task.Estimate = (HourSpan?)TimeTranslation.GetTimeSpan(t.Estimate);
                                                task.Name = t.Name;
                                                task.Notes = t.Notes;
                                                // Only local values whose field Guid already appears
                                                // among customFieldIds' values are removed, that is,
                                                // fields resolved during this revert. These include
                                                // every field in this task's server list, because
                                                // the mirror inserts above looked them up. Values
                                                // for other local fields are kept, unlike the full
                                                // clear in GetUpdates.
                                                var removables = task.CustomValues.Where(cv => customFieldIds.Any(cf => cf.Value == cv.Key)).Select(cv => cv.Key).ToArray();
                                                removables.Each(key => task.CustomValues.Remove(key));
                                                t.CustomValues.Each(cv => task.CustomValues.Add(getCustomFieldId(cv.CustomFieldId), cv.Value));
                                                App.TaskInterlocker.Update(new Task[] { task }, false);
                                            }
                                        }
                                    }
                                });
                            }
                        });

                        // The award is given when at least one sent task was accepted.
                        if (rejectedTasks.Length < tasks.Count)
                            Achievement.Award(Achievements.SendModificationToTaskForce);
                    }
                }
            }
            return allSucceeded;
        }

        /// <summary>
        /// Pushes local time changes and returns false if any were rejected, following the same
        /// steps as the other Send methods: diff, send, queued mirror updates, revert. A time's
        /// task is sent as its server task id, looked up in TaskForceTasks, which is why times come
        /// after tasks in Tick.
        /// </summary>
        public bool SendTimeChanges()
        {
            var allSucceeded = true;
            lock (Lock)
            {
                if (App.ClientAccessKey.HasValue && App.TaskForceUrl != null)
                {
                    Gorgo.Client.Synchronization.Time[] rejectedTimes;
                    var syncService = new Aristotle.Client.ServiceClient<Gorgo.Client.ISynchronization>(App.TaskForceUrl.PathCombineUnix(
                        "API/Synchronization.aspx"));

                    var times = new List<Gorgo.Client.Synchronization.Time>();
                    var messageSentActions = new List<Action<System.Data.SqlServerCe.SqlCeConnection>>();
                    App.ExecuteDataStoreOperation(db =>
                    {
                        var taskIds = new Dictionary<Guid, long>();
                        // A local task Guid maps to its server task id, with 0 when the task has
                        // no mirror row, cached for this operation. A changed time on a task that
                        // was never submitted is therefore sent with TaskId 0.
                        Func<Guid, long> getTaskId = guid =>
                        {
                            var target = 0L;
                            if (!taskIds.TryGetValue(guid, out target))
                            {
                                object scalarResult = null;
                                using (var cmd = db.CreateCommand())
                                {
                                    cmd.CommandText = @"SELECT TaskForceId FROM TaskForceTasks WHERE id = @id";
                                    cmd.Parameters.AddWithNullableValue("@id", guid);
                                    scalarResult = cmd.ExecuteScalar();
                                }
                                if (scalarResult == null || scalarResult is DBNull)
                                    target = 0L;
                                else
                                    target = (long)scalarResult;
                                taskIds.Add(guid, target);
                            }
                            return target;
                        };

                        using (var table = new System.Data.DataTable())
                        {
                            using (var cmd = db.CreateCommand())
                            {
                                // The mirror's TaskForceTaskId is compared directly with the local
                                // TaskId, since both hold local task Guids. Start, end and task
                                // use plain <>, and only Notes uses the NOT LIKE form with its
                                // null pairs.
                                cmd.CommandText = @"
SELECT
    tf.Id TF_Id,
    tf.TaskForceId TF_TaskForceId,
    tf.[Start] TF_Start,
    tf.[End] TF_End,
    tf.Notes TF_Notes,
    tf.TaskForceTaskId TF_TaskForceTaskId,
    t.Id,
    t.TaskId,
    t.[Start],
    t.[End],
    t.Notes
FROM
    TaskForceTimes tf
    LEFT JOIN Times t ON t.Id = tf.Id
WHERE
    t.Id IS NULL
    OR tf.TaskForceTaskId <> t.TaskId
    OR tf.[Start] <> t.[Start]
    OR tf.[End] <> t.[End]
    OR (tf.Notes NOT LIKE t.Notes OR (tf.Notes IS NULL AND t.Notes IS NOT NULL) OR (tf.Notes IS NOT NULL AND t.Notes IS NULL))
";
                                using (var adapter = new SqlCeDataAdapter(cmd))
                                {
                                    adapter.Fill(table);
                                }
                            }

                            foreach (System.Data.DataRow t in table.Rows)
                            {
                                var deleted = t.GetValue<Guid?>("Id") == null;

                                // Deletions are sent only when App.TaskForceRemoteDeleteTimes is
                                // set. A deleted time carries TaskId 0 and null start, end and
                                // notes.
                                if (App.TaskForceRemoteDeleteTimes || !deleted)
                                    times.Add(new Gorgo.Client.Synchronization.Time()
                                        {
                                            Deleted = deleted,
                                            End = deleted ? null : TimeTranslation.GetDateTimeString(t.GetValue<DateTime>("End")),
                                            Id = t.GetValue<long>("TF_TaskForceId"),
                                            Notes = deleted ? null : t.GetValue<string>("Notes"),
                                            Start = deleted ? null : TimeTranslation.GetDateTimeString(t.GetValue<DateTime>("Start")),
                                            TaskId = deleted ? 0L : getTaskId(t.GetValue<Guid>("TaskId"))
                                        });
                                // The action is queued for every diff row. It removes the mirror
                                // row of a deleted time or copies the local values into it, and it
                                // runs only if the batch is sent.
                                messageSentActions.Add(db2 =>
                                {
                                    if (deleted)
                                    {
                                        using (var cmd = db2.CreateCommand())
                                        {
                                            cmd.CommandText = @"DELETE FROM TaskForceTimes WHERE Id = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", t.GetValue<Guid>("TF_Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        using (var cmd = db2.CreateCommand())
                                        {
                                            cmd.CommandText = @"
UPDATE
    TaskForceTimes
SET
    [End] = @end,
    Notes = @notes,
    [Start] = @start,
    TaskForceTaskId = @taskId
WHERE
    Id = @id
";
                                            cmd.Parameters.AddWithNullableValue("@end", t.GetValue<DateTime>("End"));
                                            cmd.Parameters.AddWithNullableValue("@notes", t.GetValue<string>("Notes"));
                                            cmd.Parameters.AddWithNullableValue("@start", t.GetValue<DateTime>("Start"));
                                            // The mirror keeps the local task Guid; @id is the
                                            // local Id, which equals TF_Id for a row that still
                                            // has a local time.
                                            cmd.Parameters.AddWithNullableValue("@taskId", t.GetValue<Guid>("TaskId"));
                                            cmd.Parameters.AddWithNullableValue("@id", t.GetValue<Guid>("Id"));
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                });
                            }
                        }
                    });

                    if (times.Count > 0)
                    {
                        // UpdateTimes returns the rejected times, and a null result throws before
                        // the mirror changes.
                        rejectedTimes = syncService.Invoke(svc => svc.UpdateTimes(App.ClientAccessKey.Value, times.ToArray()));
                        if (rejectedTimes == null)
                        {
                            throw new GorgoSecurityException()
                            {
                                ObjectType = GorgoSyncObjectType.Time
                            };
                        }
                        // The queued actions run, and then rejected times are reset to the server
                        // version in both the mirror and the local store.
                        App.ExecuteDataStoreOperation(db =>
                        {
                            messageSentActions.Each(a => a(db));

                            if (rejectedTimes.Length > 0)
                            {
                                allSucceeded = false;
                                // Within the revert, a server task id maps back to a local task
                                // Guid, with Guid.Empty for a task that has no mirror row.
                                var taskIds = new Dictionary<long, Guid>();
                                Func<long, Guid> getTaskId = id =>
                                {
                                    var target = Guid.Empty;
                                    if (!taskIds.TryGetValue(id, out target))
                                    {
                                        object scalarResult = null;
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = @"SELECT Id FROM TaskForceTasks WHERE TaskForceId = @id";
                                            cmd.Parameters.AddWithNullableValue("@id", id);
                                            scalarResult = cmd.ExecuteScalar();
                                        }
                                        if (scalarResult == null || scalarResult is DBNull)
                                            target = Guid.Empty;
                                        else
                                            target = (Guid)scalarResult;
                                        taskIds.Add(id, target);
                                    }
                                    return target;
                                };
                                rejectedTimes.Each(t =>
                                {
                                    Guid? id = null;
                                    using (var cmd = db.CreateCommand())
                                    {
                                        cmd.CommandText = @"SELECT Id FROM TaskForceTimes WHERE TaskForceId = @id";
                                        cmd.Parameters.AddWithNullableValue("@id", t.Id);
                                        var scalarResult = cmd.ExecuteScalar();
                                        if (scalarResult != null && !(scalarResult is DBNull))
                                            id = (Guid)scalarResult;
                                    }

                                    // No mirror row and not deleted on the server: the time is
                                    // recreated locally and mirrored. Start and end are read with
                                    // .Value, so both must convert to a date.
                                    if (id == null)
                                    {
                                        if (!t.Deleted)
                                        {
                                            var time = new Time()
                                            {
                                                End = TimeTranslation.GetDateTime(t.End).Value,
                                                Notes = t.Notes,
                                                Start = TimeTranslation.GetDateTime(t.Start).Value,
                                                TaskId = getTaskId(t.TaskId)
                                            };
                                            App.TimeInterlocker.Insert(new Time[] { time }, false);
                                            using (var cmd = db.CreateCommand())
                                            {
                                                cmd.CommandText = @"INSERT INTO TaskForceTimes ([End], Id, Notes, [Start], TaskForceId, TaskForceTaskId) VALUES (@end, @id, @notes, @start, @taskForceId, @taskForceTaskId)";
                                                cmd.Parameters.AddWithNullableValue("@end", TimeTranslation.GetDateTime(t.End).Value);
                                                cmd.Parameters.AddWithNullableValue("@id", time.Id);
                                                cmd.Parameters.AddWithNullableValue("@notes", t.Notes);
                                                cmd.Parameters.AddWithNullableValue("@start", TimeTranslation.GetDateTime(t.Start).Value);
                                                cmd.Parameters.AddWithNullableValue("@taskForceId", t.Id);
                                                cmd.Parameters.AddWithNullableValue("@taskForceTaskId", getTaskId(t.TaskId));
                                                cmd.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        var time = App.TimeInterlocker.Retrieve("i.Id = @id", new Dictionary<string, object> { { "@id", id.Value } }).FirstOrDefault();

                                        // A rejected record flagged deleted removes the mirror row
                                        // and the local time if it exists.
                                        if (t.Deleted)
                                        {
                                            using (var cmd = db.CreateCommand())
                                            {
                                                cmd.CommandText = @"DELETE FROM TaskForceTimes WHERE Id = @id";
                                                cmd.Parameters.AddWithNullableValue("@id", id);
                                                cmd.ExecuteNonQuery();
                                            }
                                            if (time != null)
                                            {
                                                App.TimeInterlocker.Delete(new Guid[] { time.Id }, false);
                                            }
                                        }
                                        else
                                        {
                                            // This update also rewrites TaskForceId, with the same
                                            // server id the row was found by.
                                            using (var cmd = db.CreateCommand())
                                            {
                                                cmd.CommandText = @"
UPDATE
    TaskForceTimes
SET
    [End] = @end,
    Notes = @notes,
    [Start] = @start,
    TaskForceId = @taskForceId,
    TaskForceTaskId = @taskForceTaskId
WHERE
    Id = @id
";
                                                cmd.Parameters.AddWithNullableValue("@end", TimeTranslation.GetDateTime(t.End).Value);
                                                cmd.Parameters.AddWithNullableValue("@notes", t.Notes);
                                                cmd.Parameters.AddWithNullableValue("@start", TimeTranslation.GetDateTime(t.Start).Value);
                                                cmd.Parameters.AddWithNullableValue("@taskForceId", t.Id);
                                                cmd.Parameters.AddWithNullableValue("@taskForceTaskId", getTaskId(t.TaskId));
                                                cmd.Parameters.AddWithNullableValue("@id", id);
                                                cmd.ExecuteNonQuery();
                                            }
                                            if (time == null)
                                            {
                                                time = new Time(id.Value)
                                                {
                                                    End = TimeTranslation.GetDateTime(t.End).Value,
                                                    Notes = t.Notes,
                                                    Start = TimeTranslation.GetDateTime(t.Start).Value,
                                                    TaskId = getTaskId(t.TaskId)
                                                };
                                                App.TimeInterlocker.Insert(new Time[] { time }, false);
                                            }
                                            else
                                            {
                                                time.End = TimeTranslation.GetDateTime(t.End).Value;
                                                time.Notes = t.Notes;
                                                time.Start = TimeTranslation.GetDateTime(t.Start).Value;
                                                time.TaskId = getTaskId(t.TaskId);
                                                App.TimeInterlocker.Update(new Time[] { time }, false);
                                            }
                                        }
                                    }
                                });
                            }
                        });

                        // The award is given when at least one sent time was accepted.
                        if (rejectedTimes.Length < times.Count)
                            Achievement.Award(Achievements.SendModificationToTaskForce);
                    }
                }
            }
            return allSucceeded;
        }

        #endregion

        #region SubmitLocal

        /// <summary>
        /// Local custom fields with no mirror row, that is, fields never submitted; the list is
        /// empty when sync is not configured. The filter text goes into the interlocker's query as
        /// SQL.
        /// </summary>
        public List<CustomField> GetUnsubmittedCustomFields()
        {
            if (!App.ClientAccessKey.HasValue || App.TaskForceUrl == null)
                return new List<CustomField>();
            return new List<CustomField>(App.CustomFieldInterlocker.Retrieve(@"Id NOT IN (SELECT Id FROM TaskForceCustomFields)", null));
        }

        /// <summary>
        /// Local tasks with no mirror row, leaving out tasks whose TaskForceIgnoreUnsubmitted flag
        /// is set to a value other than 0.
        /// </summary>
        public List<Task> GetUnsubmittedTasks()
        {
            if (!App.ClientAccessKey.HasValue || App.TaskForceUrl == null)
                return new List<Task>();
            return new List<Task>(App.TaskInterlocker.Retrieve(@"a.Id NOT IN (SELECT Id FROM TaskForceTasks) AND a.TaskForceIgnoreUnsubmitted = 0", null));
        }

        /// <summary>
        /// Local times not yet mirrored, leaving out the Timing instance's active time and times on
        /// ignored tasks, unless that task is already mirrored. Guid.Empty is passed when there is
        /// no active time.
        /// </summary>
        public List<Time> GetUnsubmittedTimes()
        {
            if (!App.ClientAccessKey.HasValue || App.TaskForceUrl == null)
                return new List<Time>();
            var obj = Background.GetInstance<Timing>();
            return new List<Time>(App.TimeInterlocker.Retrieve(@"i.Id <> @activeTimeSegmentId AND (a.TaskForceIgnoreUnsubmitted = 0 OR i.TaskId IN (SELECT Id FROM TaskForceTasks)) AND i.Id NOT IN (SELECT Id FROM TaskForceTimes)",
                new Dictionary<string, object> { { "@activeTimeSegmentId", obj.ActiveTimeId ?? Guid.Empty } }));
        }

        /// <summary>
        /// Counts with the same filter as GetUnsubmittedTimes, directly in SQL and without loading
        /// the times. The inner JOIN to Tasks leaves out times whose task row is missing. Returns 0
        /// when sync is not configured.
        /// </summary>
        public int GetUnsubmittedTimesCount()
        {
            var total = 0;
            if (App.ClientAccessKey.HasValue && App.TaskForceUrl != null)
            {
                var obj = Background.GetInstance<Timing>();
                App.ExecuteDataStoreOperation(db =>
                {
                    using (var cmd = db.CreateCommand())
                    {
                        cmd.CommandText = @"SELECT COUNT(*) FROM Times i JOIN Tasks a ON a.Id = i.TaskId WHERE i.Id <> @activeTimeSegmentId AND (a.TaskForceIgnoreUnsubmitted = 0 OR i.TaskId IN (SELECT Id FROM TaskForceTasks)) AND i.Id NOT IN (SELECT Id FROM TaskForceTimes)";
                        cmd.Parameters.AddWithNullableValue("@activeTimeSegmentId", obj.ActiveTimeId ?? Guid.Empty);
                        total = (int)cmd.ExecuteScalar();
                    }
                });
            }
            return total;
        }

        /// <summary>
        /// Sends new local custom fields and writes a mirror row for each one the server accepted,
        /// returning false if any field got no id. A null or empty array returns true without
        /// contacting the server. A client access key is required: App.ClientAccessKey.Value throws
        /// InvalidOperationException when it has no value.
        /// </summary>
        public bool SubmitCustomFields(CustomField[] customFields)
        {
            var allSucceeded = true;
            if (customFields != null && customFields.Length > 0)
            {
                lock (this.Lock)
                {
                    var tfCustomFields = customFields.Select(cf => new Gorgo.Client.Synchronization.NewCustomField()
                        {
                            FormatPattern = cf.FormatPattern,
                            MatchPattern = cf.MatchPattern,
                            Name = cf.Name,
                            Notes = cf.Notes,
                            RemoveMatchFromName = cf.RemoveMatchFromName
                        }).ToArray();
                    var syncService = new Aristotle.Client.ServiceClient<Gorgo.Client.ISynchronization>(App.TaskForceUrl.PathCombineUnix(
                        "API/Synchronization.aspx"));
                    // The result holds one nullable server id per submitted field, in the same
                    // order. A null entry means that field was not accepted, and a null array
                    // counts as a denial, with nothing written.
                    var customFieldIds = syncService.Invoke(svc => svc.SubmitCustomFields(App.ClientAccessKey.Value, tfCustomFields));
                    if (customFieldIds == null)
                    {
                        throw new GorgoSecurityException()
                        {
                            ObjectType = GorgoSyncObjectType.CustomField
                        };
                    }
                    // The award is given when at least one id came back; for example, 3 fields
                    // with 1 null id gives 1 < 3.
                    if (customFieldIds.Count(id => !id.HasValue) < customFields.Length)
                        Achievement.Award(Achievements.SubmitCustomFieldToTaskForce);
                    App.ExecuteDataStoreOperation(db =>
                    {
                        // Index i pairs each local field with its returned id. The mirror row
                        // copies the local values, so the next send diff finds no change for the
                        // field.
                        for (var i = 0; i < customFields.Length; i++)
                        {
                            var cf = customFields[i];
                            var customFieldId = customFieldIds[i];

                            if (customFieldId != null)
                            {
                                using (var cmd = db.CreateCommand())
                                {
                                    cmd.CommandText = @"INSERT INTO TaskForceCustomFields (FormatPattern, Id, MatchPattern, Name, Notes, RemoveMatchFromName, TaskForceId) VALUES (@formatPattern, @id, @matchPattern, @name, @notes, @removeMatchFromName, @taskForceId)";
                                    cmd.Parameters.AddWithNullableValue("@formatPattern", cf.FormatPattern);
                                    cmd.Parameters.AddWithNullableValue("@id", cf.Id);
                                    cmd.Parameters.AddWithNullableValue("@matchPattern", cf.MatchPattern);
                                    cmd.Parameters.AddWithNullableValue("@name", cf.Name);
                                    cmd.Parameters.AddWithNullableValue("@notes", cf.Notes);
                                    cmd.Parameters.AddWithNullableValue("@removeMatchFromName", cf.RemoveMatchFromName);
                                    cmd.Parameters.AddWithNullableValue("@taskForceId", customFieldId.Value);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                allSucceeded = false;
                            }
                        }

                    });
                }
            }
            return allSucceeded;
        }

        /// <summary>
        /// Sends new local tasks, with the values of custom fields the server knows, and mirrors
        /// each accepted task. The network call runs inside the data store operation because the
        /// field lookups need its connection. Returns false if any task got no id, and true without
        /// a call for null or empty input.
        /// </summary>
        public bool SubmitTasks(Task[] tasks)
        {
            var allSucceeded = true;
            if (tasks != null && tasks.Length > 0)
            {
                lock (this.Lock)
                {
                    App.ExecuteDataStoreOperation(db =>
                    {
                        var customFieldIds = new Dictionary<Guid, long>();
                        // A local field Guid maps to its server id, with 0 for a field that has no
                        // mirror row, cached for this operation.
                        Func<Guid, long> getCustomFieldId = guid =>
                        {
                            var target = 0L;
                            if (!customFieldIds.TryGetValue(guid, out target))
                            {
                                object scalarResult = null;
                                using (var cmd = db.CreateCommand())
                                {
                                    cmd.CommandText = @"SELECT TaskForceId FROM TaskForceCustomFields WHERE id = @id";
                                    cmd.Parameters.AddWithNullableValue("@id", guid);
                                    scalarResult = cmd.ExecuteScalar();
                                }
                                if (scalarResult == null || scalarResult is DBNull)
                                    target = 0L;
                                else
                                    target = (long)scalarResult;
                                customFieldIds.Add(guid, target);
                            }
                            return target;
                        };
                        // Values for fields without a server id, where getCustomFieldId gives 0,
                        // are left out of the request. The estimate is converted through
                        // TimeTranslation.GetTimeSpanLong.
                        var tfTasks = tasks.Select(t =>
                        {
                            var task = new Gorgo.Client.Synchronization.NewTask()
                            {
                                Complete = TimeTranslation.GetDateTimeString(t.Complete),
                                CustomValues = t.CustomValues
                                    .Where(cv => getCustomFieldId(cv.Key) > 0)
                                    .Select(cv => new Gorgo.Client.Synchronization.CustomValue
                                {
                                    CustomFieldId = getCustomFieldId(cv.Key),
                                    Value = cv.Value
                                }).ToArray(),
                                Due = TimeTranslation.GetDateTimeString(t.Due),
                                Estimate = TimeTranslation.GetTimeSpanLong((TimeSpan?)t.Estimate),
                                Name = t.Name,
                                Notes = t.Notes
                            };
                            return task;
                        }).ToArray();
                        var syncService = new Aristotle.Client.ServiceClient<Gorgo.Client.ISynchronization>(App.TaskForceUrl.PathCombineUnix(
                            "API/Synchronization.aspx"));
                        // The result holds one nullable server id per task, in input order. A null
                        // array counts as a denial and throws before any mirror row is written.
                        var taskIds = syncService.Invoke(svc => svc.SubmitTasks(App.ClientAccessKey.Value, tfTasks));
                        if (taskIds == null)
                        {
                            throw new GorgoSecurityException()
                            {
                                ObjectType = GorgoSyncObjectType.Task
                            };
                        }
                        // The award is given when at least one task got an id.
                        if (taskIds.Count(id => !id.HasValue) < tasks.Length)
                            Achievement.Award(Achievements.SubmitTaskToTaskForce);
                        for (var i = 0; i < tasks.Length; i++)
                        {
                            var t = tasks[i];
                            var taskId = taskIds[i];

                            if (taskId != null)
                            {
                                using (var cmd = db.CreateCommand())
                                {
                                    // The mirror estimate is stored in seconds as a long, for
                                    // example 5400 for an estimate of 1 h 30 min, and stays null
                                    // when there is no estimate.
                                    long? estimate = null;
                                    if (t.Estimate.HasValue)
                                        estimate = (long)t.Estimate.Value.TotalSeconds;
                                    cmd.CommandText = @"INSERT INTO TaskForceTasks (Complete, Due, Estimate, Id, Name, Notes, TaskForceId) VALUES (@complete, @due, @estimate, @id, @name, @notes, @taskForceId)";
                                    // Complete and Due are stored as the local date values, not as
                                    // the text sent to the server; the send diff compares them
                                    // with the local columns.
                                    cmd.Parameters.AddWithNullableValue("@complete", t.Complete);
                                    cmd.Parameters.AddWithNullableValue("@due", t.Due);
                                    cmd.Parameters.AddWithNullableValue("@estimate", estimate);
                                    cmd.Parameters.AddWithNullableValue("@id", t.Id);
                                    cmd.Parameters.AddWithNullableValue("@name", t.Name);
                                    cmd.Parameters.AddWithNullableValue("@notes", t.Notes);
                                    cmd.Parameters.AddWithNullableValue("@taskForceId", taskId.Value);
                                    cmd.ExecuteNonQuery();
                                }
                                // Only the values that were sent (their field is known to the
                                // server) are mirrored. The send diff compares against these values.
                                t.CustomValues.Where(cv => getCustomFieldId(cv.Key) > 0).Each(cv =>
                                    {
                                        using (var cmd = db.CreateCommand())
                                        {
                                            cmd.CommandText = @"INSERT INTO TaskForceCustomValues (TaskForceCustomFieldId, TaskForceTaskId, Value) VALUES (@taskForceCustomFieldId, @taskForceTaskId, @value)";
                                            cmd.Parameters.AddWithNullableValue("@taskForceCustomFieldId", cv.Key);
                                            cmd.Parameters.AddWithNullableValue("@taskForceTaskId", t.Id);
                                            cmd.Parameters.AddWithNullableValue("@value", cv.Value);
                                            cmd.ExecuteNonQuery();
                                        }
                                    });
                            }
                            else
                            {
                                allSucceeded = false;
                            }
                        }
                    });
                }
            }
            return allSucceeded;
        }

        /// <summary>
        /// Sends new local times whose task already has a server id and mirrors each accepted one.
        /// Times on tasks without a mirror row are filtered out before the call and do not count as
        /// failures, so the method can return true and still leave them unsubmitted. Returns false
        /// only when the server gives a null id for a sent time.
        /// </summary>
        public bool SubmitTimes(Time[] times)
        {
            var allSucceeded = true;
            if (times != null && times.Length > 0)
            {
                lock (this.Lock)
                {
                    App.ExecuteDataStoreOperation(db =>
                    {
                        var taskIds = new Dictionary<Guid, long>();
                        // A local task Guid maps to its server task id, with 0 for a task that has
                        // no mirror row, cached for this operation.
                        Func<Guid, long> getTaskId = guid =>
                        { 
                            var target = 0L;
                            if (!taskIds.TryGetValue(guid, out target))
                            {
                                object scalarResult = null;
                                using (var cmd = db.CreateCommand())
                                {
                                    cmd.CommandText = @"SELECT TaskForceId FROM TaskForceTasks WHERE id = @id";
                                    cmd.Parameters.AddWithNullableValue("@id", guid);
                                    scalarResult = cmd.ExecuteScalar();
                                }
                                if (scalarResult == null || scalarResult is DBNull)
                                    target = 0L;
                                else
                                    target = (long)scalarResult;
                                taskIds.Add(guid, target);
                            }
                            return target;
                        };
                        // For example, with five times of which two belong to an unsubmitted task,
                        // three are sent, and the request, timeIds and the loop below all use
                        // those three in the same order.
                        var submittableTimes = times.Where(t => getTaskId(t.TaskId) > 0).ToArray();
                        var tfTimes = submittableTimes.Select(t =>
                        {
                            var time = new Gorgo.Client.Synchronization.NewTime()
                            {
                                End = TimeTranslation.GetDateTimeString(t.End),
                                Notes = t.Notes,
                                Start = TimeTranslation.GetDateTimeString(t.Start),
                                TaskId = getTaskId(t.TaskId)
                            };
                            return time;
                        }).ToArray();
                        var syncService = new Aristotle.Client.ServiceClient<Gorgo.Client.ISynchronization>(App.TaskForceUrl.PathCombineUnix(
                            "API/Synchronization.aspx"));
                        // Even when every time was filtered out, the call is still made, with an
                        // empty array. A null result counts as a denial and throws.
                        var timeIds = syncService.Invoke(svc => svc.SubmitTimes(App.ClientAccessKey.Value, tfTimes));
                        if (timeIds == null)
                        {
                            throw new GorgoSecurityException()
                            {
                                ObjectType = GorgoSyncObjectType.Time
                            };
                        }
                        // The award is given when at least one of the sent times got an id.
                        if (timeIds.Count(id => !id.HasValue) < submittableTimes.Length)
                            Achievement.Award(Achievements.SubmitTimeToTaskForce);
                        for (var i = 0; i < submittableTimes.Length; i++)
                        {
                            var t = submittableTimes[i];
                            var timeId = timeIds[i];

                            if (timeId != null)
                            {
                                using (var cmd = db.CreateCommand())
                                {
                                    cmd.CommandText = @"INSERT INTO TaskForceTimes ([End], Id, Notes, [Start], TaskForceId, TaskForceTaskId) VALUES (@end, @id, @notes, @start, @taskForceId, @taskForceTaskId)";
                                    cmd.Parameters.AddWithNullableValue("@end", t.End);
                                    cmd.Parameters.AddWithNullableValue("@id", t.Id);
                                    cmd.Parameters.AddWithNullableValue("@notes", t.Notes);
                                    cmd.Parameters.AddWithNullableValue("@start", t.Start);
                                    cmd.Parameters.AddWithNullableValue("@taskForceId", timeId.Value);
                                    // The mirror stores the local task Guid, because the send diff
                                    // compares this column with Times.TaskId.
                                    cmd.Parameters.AddWithNullableValue("@taskForceTaskId", t.TaskId);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                allSucceeded = false;
                            }
                        }
                    });
                }
            }
            return allSucceeded;
        }

        #endregion

        #endregion
    }

    #endregion

}
