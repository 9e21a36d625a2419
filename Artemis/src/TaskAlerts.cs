/*
 * Raises background alerts from the task store: incomplete tasks near or past their due time,
 * incomplete tasks whose logged time has reached a set ratio of their estimate, and a once-a-day
 * notice when today's logged time passes a limit while Timing has an active time. Each tick
 * queries the store and compares the ids with those already alerted. It closes dialogs through the
 * dismiss actions that NotificationDialog.Produce returns and opens new ones. The dismiss
 * dictionaries and key lists persist between ticks and are changed both by the tick and by each
 * dialog's close callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;
using Garsalin;
using System.Windows.Input;
using System.Globalization;

namespace Artemis
{
	public class TaskAlerts : Background
	{
		/// <summary>
		/// Dismiss actions of open due-date dialogs, keyed by task id; each dialog's close callback
		/// removes its own entry.
		/// </summary>
		private Dictionary<Guid, Action> DismissDues = new Dictionary<Guid, Action>();
		private Dictionary<Guid, Action> DismissEstimates = new Dictionary<Guid, Action>();
		private Action DismissWorkaholic;
		/// <summary>
		/// Task ids already alerted for due date. A task stays here only while it is still due and
		/// its dialog has been closed, so a dialog the user closed is not reopened until the task
		/// leaves the due list.
		/// </summary>
		private List<Guid> DueKeys = new List<Guid>();
		private List<Guid> EstimateKeys = new List<Guid>();
		/// <summary>
		/// Day the workaholic notice last opened, which limits it to once per calendar day.
		/// </summary>
		private DateTime? LastWorkaholicDate = null;

		public TaskAlerts()
		{
			FirstTick = TimeSpan.FromSeconds(10);
			RepeatEvery = TimeSpan.FromMinutes(1);
		}

		//============================================================================================================

		protected override void Tick()
		{
			if (App.Config != null)
			{
				var timing = GetInstance<Timing>();

				// Builds "Name: Value" lines sorted by field name, with field names looked up in
				// the custom-field cache; First throws if a key has no cached field. A blank-line
				// prefix is added only when there are values.
				Func<Task, string> getTaskCustomValues = t =>
				{
					var items = new List<string>();
					t.CustomValues.Select(kv => new { Name = App.CustomFieldInterlocker.RetrieveFromCache(cf => cf.Id == kv.Key).First().Name, Value = kv.Value })
						.OrderBy(cv => cv.Name)
						.Each(cv => items.Add(String.Format("{0}: {1}", cv.Name, cv.Value)));
					return (items.Count > 0 ? "\r\n\r\n" : String.Empty) + String.Join("\r\n", items.ToArray());
				};

				var tasksComingDue = new List<Guid>();

				if (App.Config.AlertDue > 0)
				{
					App.ExecuteDataStoreOperation(db =>
					{
						using (var t = db.CreateCommand())
						using (var sda = new SqlCeDataAdapter(t))
						using (var dt = new DataTable())
						{
							// Overdue tasks give a negative difference and are included. For
							// example, with AlertDue 3600 a task due in 1800 seconds qualifies.
							t.CommandText =
@"
SELECT
    Id
FROM
    Tasks
WHERE
    Complete IS NULL
    AND Due IS NOT NULL
    AND DATEDIFF(s, GETDATE(), Due) <= @alertDue
";
							t.Parameters.AddWithNullableValue("@alertDue", App.Config.AlertDue);

							sda.Fill(dt);

							foreach (DataRow dr in dt.Rows)
								tasksComingDue.Add(dr.GetValue<Guid>(0));
						}
					});
				}

				// Drops ids no longer due, and ids whose dialog is still open, so the latter count
				// as new below.
				DueKeys.RemoveAll(k => !(tasksComingDue.Contains(k) && !DismissDues.Keys.Contains(k)));

				// Every key is in DismissDues' own key set, so this matches every entry and closes
				// each open due dialog. ToArray snapshots the entries before removal.
				DismissDues.Where(kv => !(tasksComingDue.Contains(kv.Key) && !DismissDues.Keys.Contains(kv.Key)))
					.ToArray()
					.Each(kv =>
					{
						kv.Value();
						DismissDues.Remove(kv.Key);
					});

				var dueKeysToNotify = tasksComingDue.Except(DueKeys).ToArray();

				if (dueKeysToNotify.Length > 0)
				{
					// Loads full task rows for the new ids through a filter of quoted GUIDs on
					// alias a. The message's hours value is negative for overdue tasks.
					App.TaskInterlocker.Retrieve(
						"a.Id IN ({0})".FormatWith(String.Join(", ", dueKeysToNotify.Select(id => "'{0}'".FormatWith(id)))),
						null
					).Each(t => DismissDues.Add(t.Id, NotificationDialog.Produce(
						Strings.TaskAlerts_DueDate,
						Strings.TaskAlerts_DueDateMessage.FormatWith(t.Name, t.Due, (t.Due.Value - DateTime.Now).TotalHours, getTaskCustomValues(t)),
						NotificationDialog.Kind.Info,
						() => DismissDues.Remove(t.Id)
					)));

					DueKeys.AddRange(tasksComingDue.Where(d => !DueKeys.Contains(d)));
				}

				var tasksBreaching = new List<Guid>();

				if (App.Config.AlertEstimate > 0)
				{
					App.ExecuteDataStoreOperation(db =>
					{
						using (var t = db.CreateCommand())
						using (var sda = new SqlCeDataAdapter(t))
						using (var dt = new DataTable())
						{
							// Summed seconds are cast to BIGINT to avoid int overflow, then to
							// DECIMAL so the ratio is not integer division. Tasks with no Times
							// rows get a NULL ratio and are excluded.
							t.CommandText =
@"
SELECT
    a.Id
FROM
    Tasks a
    LEFT JOIN (
        SELECT
            TaskId,
            SUM(CAST(DATEDIFF(s, [Start], [End]) AS BIGINT)) Duration
        FROM
            Times
        GROUP BY
            TaskId
    ) sq ON sq.TaskId = a.Id
WHERE
    a.Complete IS NULL
    AND COALESCE(a.Estimate, 0) > 0
    AND CAST(sq.Duration AS DECIMAL(38,0)) / CAST(a.Estimate AS DECIMAL(38,0)) >= @alertEstimate
";
							t.Parameters.AddWithNullableValue("@alertEstimate", App.Config.AlertEstimate);

							sda.Fill(dt);

							foreach (DataRow dr in dt.Rows)
								tasksBreaching.Add(dr.GetValue<Guid>(0));
						}
					});
				}

				EstimateKeys.RemoveAll(k => !(tasksBreaching.Contains(k) && !DismissEstimates.Keys.Contains(k)));

				DismissEstimates.Where(kv => !(tasksBreaching.Contains(kv.Key) && !DismissEstimates.Keys.Contains(kv.Key)))
					.ToArray()
					.Each(
						kv =>
						{
							kv.Value();
							DismissEstimates.Remove(kv.Key);
						}
					);

				var estimateKeysToNotify = tasksBreaching.Except(EstimateKeys).ToArray();

				if (estimateKeysToNotify.Length > 0)
				{
					App.TaskInterlocker.Retrieve(
						"a.Id IN ({0})".FormatWith(String.Join(", ", estimateKeysToNotify.Select(id => "'{0}'".FormatWith(id)))),
						null
					).Each(t => DismissEstimates.Add(t.Id, NotificationDialog.Produce(
						Strings.TaskAlerts_Estimate,
						Strings.TaskAlerts_EstimateMessage.FormatWith(t.Name, t.TotalTime, t.TotalTime.TotalHours / t.Estimate.Value.TotalHours, t.Estimate.Value, getTaskCustomValues(t)),
						NotificationDialog.Kind.Info,
						() => DismissEstimates.Remove(t.Id)
					)));

					EstimateKeys.AddRange(tasksBreaching.Where(e => !EstimateKeys.Contains(e)));
				}

			//=====

			if (App.Config.Workaholic > 0)
			{
				var secondsWorked = 0L;
				var englishUS = new CultureInfo("en-US", false);

				App.ExecuteDataStoreOperation(db =>
				{
					using (var t = db.CreateCommand())
					{
						// Clips each time entry to today's midnight-to-midnight span before
						// summing. Rows with a NULL End fail the WHERE comparison. The en-US
						// culture fixes the date literal format.
						t.CommandText = String.Format(englishUS, @"
SELECT
    CAST(COALESCE(SUM(CAST(DATEDIFF(s,
        CASE
            WHEN i.[Start] > '{0}'
                THEN i.[Start]
            ELSE '{0}'
        END,
        CASE
            WHEN i.[End] < '{1}'
                THEN i.[End]
            ELSE '{1}'
        END
    ) AS BIGINT)), 0) AS BIGINT)
FROM
    Times i
WHERE
    i.[End] > '{0}'
    AND i.[Start] < '{1}'
", DateTime.Now.Date, DateTime.Now.Date.AddDays(1));

						secondsWorked = (long)t.ExecuteScalar();
					}
				});

				// Opens only while a time is active, no notice is open, the limit is exceeded, and
				// none has opened today.
				if (timing.ActiveTimeId.HasValue && DismissWorkaholic == null && secondsWorked > App.Config.Workaholic && (LastWorkaholicDate ?? DateTime.MinValue) < DateTime.Now.Date)
				{
					LastWorkaholicDate = DateTime.Now.Date;
					DismissWorkaholic = NotificationDialog.Produce(
						Strings.Workaholic_Caption,
						Strings.Workaholic_Message.FormatWith(TimeSpan.FromSeconds(secondsWorked).TotalHours, TimeSpan.FromSeconds(App.Config.Workaholic).TotalHours),
						NotificationDialog.Kind.Info,
						() => DismissWorkaholic = null);
				}
				else if (DismissWorkaholic != null && secondsWorked <= App.Config.Workaholic)
				{
					// Today's total is back at or below the limit, so the open notice is closed.
					DismissWorkaholic();
					DismissWorkaholic = null;
				}
			}
			else if (DismissWorkaholic != null)
			{
				// The workaholic alert is off, so any notice still open is closed.
				DismissWorkaholic();
				DismissWorkaholic = null;
			}
			}
		}
	}
}
