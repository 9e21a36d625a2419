/*
 * Keeps the program's data in one SQL Server Compact file. A lock-guarded connection string names
 * the open file, and every operation runs through Execute on a connection opened and disposed for
 * that call. Open first brings the file's schema up to date on a connection of its own. It then
 * publishes the connection string, reads the default rate and fills the rate and custom field
 * caches, in that order, because task and time reads price their entries from the cached rates.
 * The interlockers are built from this class's retrieve, delete, insert and update methods, which
 * build SQL from a caller's predicate and named parameters through the Read, Write and NonQuery
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Linq;

using Garsalin;

namespace Artemis
{
  /// <summary>
  /// The program's data store: one SQL Server Compact database file, its schema, and the
  /// interlockers over its tasks, times, custom fields and rates. App hands its data members on to
  /// this class, which uses no WPF type, so it also runs where WPF cannot load.
  /// </summary>
  public static class Database
  {
    /// <summary>
    /// The schema, one statement per entry (SQL Server Compact runs one statement per command).
    /// Entry i brings a file of schema version i to version i + 1; Settings.SchemaVersion records
    /// the version a file has.
    /// </summary>
    static readonly string[] Schema =
    {
      @"CREATE TABLE Settings (SchemaVersion int NOT NULL, DefaultRateId uniqueidentifier NULL, ClientAccessKey uniqueidentifier NULL, TaskForceUrl nvarchar(4000) NULL,
        TaskForceRemoteDeleteCustomFields bit NOT NULL DEFAULT 0, TaskForceRemoteDeleteTasks bit NOT NULL DEFAULT 0, TaskForceRemoteDeleteTimes bit NOT NULL DEFAULT 0)",
      @"CREATE TABLE Rates (Id uniqueidentifier NOT NULL PRIMARY KEY, Name nvarchar(4000) NULL, Notes ntext NULL, Charge money NOT NULL, Blocks int NULL, Fixed bit NOT NULL DEFAULT 0, Culture nvarchar(100) NULL)",
      @"CREATE TABLE Tasks (Id uniqueidentifier NOT NULL PRIMARY KEY, Name nvarchar(4000) NULL, Notes ntext NULL, Estimate bigint NULL, Due datetime NULL, Complete datetime NULL,
        RateId uniqueidentifier NULL, TaskForceIgnoreUnsubmitted bit NOT NULL DEFAULT 0)",
      @"CREATE TABLE Times (Id uniqueidentifier NOT NULL PRIMARY KEY, TaskId uniqueidentifier NOT NULL, [Start] datetime NOT NULL, [End] datetime NOT NULL, Notes ntext NULL)",
      @"CREATE INDEX IX_Times_TaskId ON Times (TaskId)",
      @"CREATE TABLE CustomFields (Id uniqueidentifier NOT NULL PRIMARY KEY, Name nvarchar(4000) NULL, Notes ntext NULL, MatchPattern nvarchar(4000) NULL, FormatPattern nvarchar(4000) NULL,
        RemoveMatchFromName bit NOT NULL DEFAULT 0, LocalDefault nvarchar(4000) NULL)",
      @"CREATE TABLE CustomValues (CustomFieldId uniqueidentifier NOT NULL, TaskId uniqueidentifier NOT NULL, Value nvarchar(4000) NULL, PRIMARY KEY (CustomFieldId, TaskId))",
      @"CREATE TABLE TaskForceCustomFields (Id uniqueidentifier NOT NULL PRIMARY KEY, TaskForceId bigint NOT NULL, Name nvarchar(4000) NULL, Notes ntext NULL, MatchPattern nvarchar(4000) NULL,
        FormatPattern nvarchar(4000) NULL, RemoveMatchFromName bit NULL)",
      @"CREATE TABLE TaskForceTasks (Id uniqueidentifier NOT NULL PRIMARY KEY, TaskForceId bigint NOT NULL, Name nvarchar(4000) NULL, Notes ntext NULL, Estimate bigint NULL, Due datetime NULL, Complete datetime NULL)",
      @"CREATE TABLE TaskForceTimes (Id uniqueidentifier NOT NULL PRIMARY KEY, TaskForceId bigint NOT NULL, TaskForceTaskId uniqueidentifier NULL, [Start] datetime NULL, [End] datetime NULL, Notes ntext NULL)",
      @"CREATE TABLE TaskForceCustomValues (TaskForceCustomFieldId uniqueidentifier NOT NULL, TaskForceTaskId uniqueidentifier NOT NULL, Value nvarchar(4000) NULL)",
      @"CREATE TABLE Views (Id uniqueidentifier NOT NULL PRIMARY KEY, Name nvarchar(4000) NULL, TimePaneHeight float NOT NULL DEFAULT 0)",
      @"CREATE TABLE ViewTaskColumns (Id uniqueidentifier NOT NULL PRIMARY KEY, ViewId uniqueidentifier NOT NULL, CustomFieldId uniqueidentifier NULL, Tag nvarchar(4000) NULL, DisplayIndex int NOT NULL,
        IsVisible bit NOT NULL, Width float NOT NULL, IsFrozen bit NOT NULL, FieldFilterOperatorAnd bit NOT NULL, SortIndex int NULL, SortDescending bit NULL, GroupIndex int NULL, GroupSortDescending bit NULL)",
      @"CREATE TABLE ViewTaskColumnAggregates (Id uniqueidentifier NOT NULL PRIMARY KEY, ViewTaskColumnId uniqueidentifier NOT NULL, FunctionType nvarchar(4000) NULL, Label nvarchar(4000) NULL)",
      @"CREATE TABLE ViewTaskColumnDistinctFilters (Id uniqueidentifier NOT NULL PRIMARY KEY, ViewTaskColumnId uniqueidentifier NOT NULL, Value nvarchar(4000) NULL)",
      @"CREATE TABLE ViewTaskColumnFieldFilters (Id uniqueidentifier NOT NULL PRIMARY KEY, ViewTaskColumnId uniqueidentifier NOT NULL, Operator int NOT NULL, Value nvarchar(4000) NULL, IsCaseSensitive bit NOT NULL)",
      @"CREATE TABLE ViewTaskColumnGroupStates (Id uniqueidentifier NOT NULL PRIMARY KEY, ParentId uniqueidentifier NOT NULL, [Key] nvarchar(4000) NULL, IsExpanded bit NOT NULL)",
      @"CREATE TABLE ViewTimeColumns (Id uniqueidentifier NOT NULL PRIMARY KEY, ViewId uniqueidentifier NOT NULL, Tag nvarchar(4000) NULL, DisplayIndex int NOT NULL, IsVisible bit NOT NULL, Width float NOT NULL,
        IsFrozen bit NOT NULL, FieldFilterOperatorAnd bit NOT NULL, SortIndex int NULL, SortDescending bit NULL)",
      @"CREATE TABLE ViewTimeColumnDistinctFilters (Id uniqueidentifier NOT NULL PRIMARY KEY, ViewTimeColumnId uniqueidentifier NOT NULL, Value nvarchar(4000) NULL)",
      @"CREATE TABLE ViewTimeColumnFieldFilters (Id uniqueidentifier NOT NULL PRIMARY KEY, ViewTimeColumnId uniqueidentifier NOT NULL, Operator int NOT NULL, Value nvarchar(4000) NULL, IsCaseSensitive bit NOT NULL)",
      @"INSERT INTO Settings (SchemaVersion) VALUES (@schemaVersion)",
    };

    /// <summary>
    /// Guards only the reads and writes of ConnectionString; it is never held while an operation
    /// runs, so a slow query does not block Open, Close or other threads' operations.
    /// </summary>
    static readonly object ConnectionLock = new object();
    /// <summary>
    /// Null while no database is open; IsOpen and Execute test it, and only Open and Close assign
    /// it.
    /// </summary>
    static string ConnectionString;

    /// <summary>
    /// Each interlocker gets this class's retrieve, delete, insert and update methods as delegates;
    /// the task and time ones are given nothing more.
    /// </summary>
    public static readonly Interlocker<Guid, Task> TaskInterlocker = new Interlocker<Guid, Task>(RetrieveTasks, DeleteTasks, InsertTasks, UpdateTasks);
    public static readonly Interlocker<Guid, Time> TimeInterlocker = new Interlocker<Guid, Time>(RetrieveTimes, DeleteTimes, InsertTimes, UpdateTimes);
    /// <summary>
    /// The two extra delegates tell whether an item's Id is in a set of ids and whether two items
    /// share an Id; only the custom field and rate interlockers receive them.
    /// </summary>
    public static readonly Interlocker<Guid, CustomField> CustomFieldInterlocker = new Interlocker<Guid, CustomField>(
      RetrieveCustomFields, DeleteCustomFields, InsertCustomFields, UpdateCustomFields, (ids, cf) => ids.Contains(cf.Id), (a, b) => a.Id == b.Id);
    public static readonly Interlocker<Guid, Rate> RateInterlocker = new Interlocker<Guid, Rate>(
      RetrieveRates, DeleteRates, InsertRates, UpdateRates, (ids, r) => ids.Contains(r.Id), (a, b) => a.Id == b.Id);

    /// <summary>
    /// The default rate, which a task without a rate of its own is charged at.
    /// </summary>
    public static Guid? DefaultRateId { get; set; }

    /// <summary>
    /// SQL Server Compact's connection string for a database file, with its password when it has one.
    /// </summary>
    public static string GenerateConnectionString(string path, string password = null)
    {
      // DbConnectionStringBuilder quotes a value that holds a semicolon or a quote, so a path such
      // as one with ';' in a folder name stays a single Data Source.
      var builder = new System.Data.Common.DbConnectionStringBuilder();
      builder["Data Source"] = path;
      // An empty password is treated like null: no Password key is written, so both give the same
      // connection string.
      if (!string.IsNullOrEmpty(password))
        builder["Password"] = password;
      return builder.ConnectionString;
    }

    public static bool IsOpen { get { return ConnectionString != null; } }

    /// <summary>
    /// Opens the database the connection string names, brings its schema up to date and fills the
    /// caches. Operations run on it from then on, in place of the database open before.
    /// </summary>
    public static void Open(string connectionString, IThreadSafeProgressDialog progress = null, IThreadSafeStatusDialog status = null)
    {
      // The schema is updated before ConnectionString is published, so no Execute call reaches a
      // file whose tables are not yet made; if opening or updating throws, the previously open
      // database stays in use.
      using (var connection = new SqlCeConnection(connectionString))
      {
        connection.Open();
        UpdateSchema(connection, progress, status);
      }
      // From here on, Execute on any thread opens the new file.
      lock (ConnectionLock)
        ConnectionString = connectionString;
      Execute(db =>
      {
        using (var cmd = db.CreateCommand())
        {
          // ExecuteScalar takes the first column of the first row; a NULL column comes back as
          // DBNull, which is not a Guid, so DefaultRateId becomes null.
          cmd.CommandText = "SELECT DefaultRateId FROM Settings";
          var value = cmd.ExecuteScalar();
          DefaultRateId = value is Guid ? (Guid?)value : null;
        }
      });
      // Rates are cached before anything can retrieve tasks or times, since those reads look up
      // each entry's rate in this cache.
      RateInterlocker.RefreshCache();
      CustomFieldInterlocker.RefreshCache();
    }

    /// <summary>
    /// Only forgets the connection string: operations already running finish on their own
    /// connections, later Execute calls throw, and the caches and DefaultRateId are left as they
    /// are.
    /// </summary>
    public static void Close()
    {
      lock (ConnectionLock)
        ConnectionString = null;
    }

    /// <summary>
    /// Runs the operation on a connection of its own to the open database, so operations on other
    /// threads, and the interlocker writes an operation makes (which take the interlockers' locks
    /// and wait on the UI thread for their listeners), are not held up behind it.
    /// </summary>
    public static void Execute(Action<SqlCeConnection> operation)
    {
      // Copied under the lock so that an Open or Close on another thread partway through this call
      // cannot change which file this operation uses.
      string connectionString;
      lock (ConnectionLock)
        connectionString = ConnectionString;
      if (connectionString == null)
        throw new InvalidOperationException("No database is open.");
      // The connection is disposed when the operation returns or throws; an exception from the
      // operation passes on to the caller.
      using (var connection = new SqlCeConnection(connectionString))
      {
        connection.Open();
        operation(connection);
      }
    }

    /// <summary>
    /// Creates the tables a file lacks: a new file gets all of them, a file already at the latest
    /// schema version is left as it is.
    /// </summary>
    public static void UpdateSchema(SqlCeConnection connection, IThreadSafeProgressDialog progress, IThreadSafeStatusDialog status)
    {
      // Version 0 stands for a file that has no Settings table or no row in it; either way every
      // schema entry is run.
      int version = 0;
      try
      {
        using (var cmd = connection.CreateCommand())
        {
          cmd.CommandText = "SELECT SchemaVersion FROM Settings";
          // ExecuteScalar gives null when Settings has no rows, which ?? turns into 0.
          version = Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
        }
      }
      catch (SqlCeException)
      {
        // No Settings table yet: a new file.
      }
      // Schema holds 21 entries, so a file recorded at version 21 is left alone, and a new file
      // runs all 21.
      if (version >= Schema.Length)
        return;

      if (status != null)
        status.ChangeStatus(Strings.Startup_ConfiguringDatabase);
      if (progress != null)
      {
        progress.IsIndeterminate = false;
        // The bar counts only the statements still to run: a file at version 18 shows 3 steps.
        progress.Maximum = Schema.Length - version;
        progress.Value = 0;
      }
      // No transaction wraps the loop, so a statement that throws ends the update with the earlier
      // statements applied and SchemaVersion unchanged.
      for (var i = version; i < Schema.Length; i++)
      {
        using (var cmd = connection.CreateCommand())
        {
          cmd.CommandText = Schema[i];
          // Only the Settings insert names this parameter; it stores Schema.Length, the version
          // the file has once the loop ends.
          if (Schema[i].Contains("@schemaVersion"))
            cmd.Parameters.AddWithValue("@schemaVersion", Schema.Length);
          cmd.ExecuteNonQuery();
        }
        if (progress != null)
          progress.Value = i + 1 - version;
      }
      // A new file already got its version from the insert; an older file has its Settings row
      // moved on to the latest version here.
      if (version > 0)
      {
        using (var cmd = connection.CreateCommand())
        {
          cmd.CommandText = "UPDATE Settings SET SchemaVersion = @schemaVersion";
          cmd.Parameters.AddWithValue("@schemaVersion", Schema.Length);
          cmd.ExecuteNonQuery();
        }
      }
      if (status != null)
        status.ChangeStatus(Strings.Startup_ConfiguringDatabase_Finished);
    }

    #region Helpers

    /// <summary>
    /// A null, empty or blank predicate adds no clause, so the whole table is read; the predicate
    /// goes into the SQL text as given, while values reach the query only as parameters.
    /// </summary>
    static string Where(string predicate)
    {
      return string.IsNullOrWhiteSpace(predicate) ? string.Empty : " WHERE " + predicate;
    }

    /// <summary>
    /// The caller owns the returned command and disposes it; a null parameter value is sent as
    /// DBNull.Value, which stores SQL NULL.
    /// </summary>
    static SqlCeCommand Command(SqlCeConnection db, string sql, Dictionary<string, object> parameters = null)
    {
      var cmd = db.CreateCommand();
      cmd.CommandText = sql;
      if (parameters != null)
        parameters.Each(p => cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value));
      return cmd;
    }

    static void NonQuery(SqlCeConnection db, string sql, params object[] namesAndValues)
    {
      using (var cmd = Command(db, sql))
      {
        for (var i = 0; i < namesAndValues.Length; i += 2)
          cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1] ?? DBNull.Value);
        cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Each call runs on its own connection through Execute; map is called once per row while the
    /// reader is open and reads that row by column ordinal.
    /// </summary>
    static List<T> Read<T>(string sql, Dictionary<string, object> parameters, Func<SqlCeDataReader, T> map)
    {
      var result = new List<T>();
      Execute(db =>
      {
        using (var cmd = Command(db, sql, parameters))
        using (var reader = cmd.ExecuteReader())
          while (reader.Read())
            result.Add(map(reader));
      });
      return result;
    }

    /// <summary>
    /// All items share one connection and no transaction: an exception partway leaves the items
    /// before it written.
    /// </summary>
    static void Write<T>(IEnumerable<T> items, Action<SqlCeConnection, T> write)
    {
      Execute(db => items.Each(item => write(db, item)));
    }

    /// <summary>
    /// get is one of the reader's typed getters, e.g. r.GetDateTime, and is only called when the
    /// column is not NULL.
    /// </summary>
    static T? NullableValue<T>(SqlCeDataReader reader, int ordinal, Func<int, T> get) where T : struct
    {
      return reader.IsDBNull(ordinal) ? (T?)null : get(ordinal);
    }

    static string Text(SqlCeDataReader reader, int ordinal)
    {
      return reader.IsDBNull(ordinal) ? null : reader.GetString(ordinal);
    }

    #endregion

    #region Tasks

    /// <summary>
    /// Reads tasks matching the predicate, totals their times, prices them from the cached rates,
    /// and then fills in their custom values with a second query.
    /// </summary>
    static List<Task> RetrieveTasks(string predicate, Dictionary<string, object> parameters)
    {
      var rates = RateInterlocker.RetrieveFromCache().ToDictionary(r => r.Id);
      // The subquery sums each task's time in seconds as bigint, so large totals don't overflow
      // int: times 09:00–10:30 and 13:00–13:15 give 5400 + 900 = 6300 s, earliest 09:00, latest
      // 13:15. The LEFT JOIN keeps tasks without times, whose three sums come back NULL and so
      // give a zero total and no earliest or latest.
      var tasks = Read(@"SELECT a.Id, a.Name, a.Notes, a.Estimate, a.Due, a.Complete, a.RateId, a.TaskForceIgnoreUnsubmitted, sq.Duration, sq.EarliestStart, sq.LatestEnd
        FROM Tasks a LEFT JOIN (SELECT TaskId, SUM(CAST(DATEDIFF(s, [Start], [End]) AS BIGINT)) Duration, MIN([Start]) EarliestStart, MAX([End]) LatestEnd FROM Times GROUP BY TaskId) sq
        ON sq.TaskId = a.Id" + Where(predicate), parameters, r =>
      {
        // Ordinals follow the SELECT list: 0 Id through 7 TaskForceIgnoreUnsubmitted from Tasks,
        // then 8 Duration, 9 EarliestStart and 10 LatestEnd from the subquery.
        var task = new Task(r.GetGuid(0))
        {
          Name = Text(r, 1),
          Notes = Text(r, 2),
          Estimate = r.IsDBNull(3) ? (HourSpan?)null : HourSpan.FromSeconds(r.GetInt64(3)),
          Due = NullableValue(r, 4, r.GetDateTime),
          Complete = NullableValue(r, 5, r.GetDateTime),
          TaskForceIgnoreUnsubmitted = r.GetBoolean(7),
          TotalTime = HourSpan.FromSeconds(r.IsDBNull(8) ? 0 : r.GetInt64(8)),
          EarliestTimeStart = NullableValue(r, 9, r.GetDateTime),
          LatestTimeEnd = NullableValue(r, 10, r.GetDateTime),
        };
        // The setter looks the rate up in the rate cache, so it is only set when there is one.
        if (!r.IsDBNull(6))
          task.RateId = r.GetGuid(6);
        Rate rate;
        // The task's own rate is used, else the default rate; with neither set Guid.Empty is
        // looked up. When no cached rate is found, TotalCharge is not set and the whole time
        // counts as charge duration.
        if (rates.TryGetValue(task.RateId ?? DefaultRateId ?? Guid.Empty, out rate))
        {
          task.RateName = rate.Name;
          Charge(rate, task.TotalTime, (charge, duration) => { task.TotalCharge = charge; task.TotalChargeDuration = duration; });
        }
        else
          task.TotalChargeDuration = task.TotalTime;
        return task;
      });
      // The second query joins Tasks as a, so the same predicate and parameters pick the same
      // tasks' values; the predicate must therefore name only columns of a, since sq is absent
      // here.
      if (tasks.Count > 0)
      {
        var byId = tasks.ToDictionary(t => t.Id);
        // The list Read returns is not used; the mapping runs for its side effect of filling
        // CustomValues, and a NULL value leaves its field out of the task's dictionary.
        Read("SELECT v.TaskId, v.CustomFieldId, v.Value FROM CustomValues v JOIN Tasks a ON a.Id = v.TaskId" + Where(predicate), parameters, r =>
        {
          Task task;
          if (byId.TryGetValue(r.GetGuid(0), out task) && !r.IsDBNull(2))
            task.CustomValues[r.GetGuid(1)] = r.GetString(2);
          return task;
        });
      }
      return tasks;
    }

    /// <summary>
    /// What a duration costs at a rate: a fixed rate charges its amount once; a rate in blocks
    /// charges each started block (4 blocks an hour: 20 minutes are charged as 30); any other rate
    /// charges by the hour.
    /// </summary>
    public static void Charge(Rate rate, HourSpan duration, Action<decimal, HourSpan> result)
    {
      // A fixed rate charges its amount whatever the duration, zero included, and reports the
      // duration unchanged.
      if (rate.Fixed)
        result(rate.Charge, duration);
      else if (rate.Blocks.HasValue && rate.Blocks.Value > 0)
      {
        // Blocks 4 and 20 minutes: 0.333 h × 4 = 1.33, rounded up to 2 blocks, charging 2/4 of the
        // rate for 0.5 h; zero time gives 0 blocks and no charge. Blocks null or 0 falls to
        // hourly, where 90 minutes at 40 cost 60.
        var blocks = Math.Ceiling(duration.TotalHours * rate.Blocks.Value);
        result(rate.Charge * (decimal)blocks / rate.Blocks.Value, HourSpan.FromHours(blocks / rate.Blocks.Value));
      }
      else
        result(rate.Charge * (decimal)duration.TotalHours, duration);
    }

    /// <summary>
    /// Replaces a task's custom values wholesale: every stored value is deleted, then each pair is
    /// inserted from a copy of the dictionary, so the inserts walk a fixed set. A null value is
    /// stored as NULL, which RetrieveTasks then skips.
    /// </summary>
    static void WriteCustomValues(SqlCeConnection db, Task task)
    {
      NonQuery(db, "DELETE FROM CustomValues WHERE TaskId = @taskId", "@taskId", task.Id);
      task.CustomValues.ToArray().Each(cv => NonQuery(db, "INSERT INTO CustomValues (CustomFieldId, TaskId, Value) VALUES (@customFieldId, @taskId, @value)",
        "@customFieldId", cv.Key, "@taskId", task.Id, "@value", cv.Value));
    }

    /// <summary>
    /// Whole seconds: the cast drops the fraction, so 90.7 s is stored as 90; no estimate gives
    /// null, which NonQuery sends as NULL.
    /// </summary>
    static object Seconds(HourSpan? span)
    {
      return span.HasValue ? (object)(long)span.Value.TotalSeconds : null;
    }

    /// <summary>
    /// Each task's row is written before its custom values, on the same connection.
    /// </summary>
    static void InsertTasks(IEnumerable<Task> tasks)
    {
      Write(tasks, (db, t) =>
      {
        NonQuery(db, "INSERT INTO Tasks (Id, Complete, Due, Estimate, Name, Notes, RateId, TaskForceIgnoreUnsubmitted) VALUES (@id, @complete, @due, @estimate, @name, @notes, @rateId, @taskForceIgnoreUnsubmitted)",
          "@id", t.Id, "@complete", t.Complete, "@due", t.Due, "@estimate", Seconds(t.Estimate), "@name", t.Name, "@notes", t.Notes, "@rateId", t.RateId,
          "@taskForceIgnoreUnsubmitted", t.TaskForceIgnoreUnsubmitted);
        WriteCustomValues(db, t);
      });
    }

    /// <summary>
    /// Matches the row by Id and rewrites every column listed, then replaces the task's custom
    /// values.
    /// </summary>
    static void UpdateTasks(IEnumerable<Task> tasks)
    {
      Write(tasks, (db, t) =>
      {
        NonQuery(db, "UPDATE Tasks SET Complete = @complete, Due = @due, Estimate = @estimate, Name = @name, Notes = @notes, RateId = @rateId, TaskForceIgnoreUnsubmitted = @taskForceIgnoreUnsubmitted WHERE Id = @id",
          "@id", t.Id, "@complete", t.Complete, "@due", t.Due, "@estimate", Seconds(t.Estimate), "@name", t.Name, "@notes", t.Notes, "@rateId", t.RateId,
          "@taskForceIgnoreUnsubmitted", t.TaskForceIgnoreUnsubmitted);
        WriteCustomValues(db, t);
      });
    }

    /// <summary>
    /// A task goes with its times and custom values.
    /// </summary>
    static void DeleteTasks(IEnumerable<Guid> ids)
    {
      // Child rows go before the task row, so no custom value or time is left naming a deleted
      // task.
      Write(ids, (db, id) =>
      {
        NonQuery(db, "DELETE FROM CustomValues WHERE TaskId = @id", "@id", id);
        NonQuery(db, "DELETE FROM Times WHERE TaskId = @id", "@id", id);
        NonQuery(db, "DELETE FROM Tasks WHERE Id = @id", "@id", id);
      });
    }

    #endregion

    #region Times

    /// <summary>
    /// The inner join drops times whose task row is gone; the predicate may name columns of i
    /// (Times) and a (Tasks). Each time is priced at its task's rate, else the default rate; with
    /// no rate found, its charge fields stay unset.
    /// </summary>
    static List<Time> RetrieveTimes(string predicate, Dictionary<string, object> parameters)
    {
      var rates = RateInterlocker.RetrieveFromCache().ToDictionary(r => r.Id);
      return Read("SELECT i.Id, i.TaskId, i.[Start], i.[End], i.Notes, a.Name, a.RateId FROM Times i JOIN Tasks a ON a.Id = i.TaskId" + Where(predicate), parameters, r =>
      {
        var time = new Time(r.GetGuid(0))
        {
          TaskId = r.GetGuid(1),
          Start = r.GetDateTime(2),
          End = r.GetDateTime(3),
          Notes = Text(r, 4),
          TaskName = Text(r, 5),
        };
        Rate rate;
        if (rates.TryGetValue(NullableValue(r, 6, r.GetGuid) ?? DefaultRateId ?? Guid.Empty, out rate))
          Charge(rate, time.Duration.Value, (charge, duration) => { time.Charge = charge; time.ChargeDuration = duration; });
        return time;
      });
    }

    /// <summary>
    /// Times are written, then read back, so the sequence is enumerated twice.
    /// </summary>
    static void InsertTimes(IEnumerable<Time> times)
    {
      Write(times, (db, t) => NonQuery(db, "INSERT INTO Times (Id, TaskId, [End], Notes, [Start]) VALUES (@id, @taskId, @end, @notes, @start)",
        "@id", t.Id, "@taskId", t.TaskId, "@end", t.End, "@notes", t.Notes, "@start", t.Start));
      ReadBack(times);
    }

    static void UpdateTimes(IEnumerable<Time> times)
    {
      Write(times, (db, t) => NonQuery(db, "UPDATE Times SET TaskId = @taskId, [End] = @end, Notes = @notes, [Start] = @start WHERE Id = @id",
        "@id", t.Id, "@taskId", t.TaskId, "@end", t.End, "@notes", t.Notes, "@start", t.Start));
      ReadBack(times);
    }

    /// <summary>
    /// The listeners show stored entries as they are given: each takes on its task's name and its
    /// charge as a read gives them.
    /// </summary>
    static void ReadBack(IEnumerable<Time> times)
    {
      // One query and connection per time; a time the query does not return (its task row gone)
      // keeps the name and charge it had.
      foreach (var t in times)
        foreach (var stored in RetrieveTimes("i.Id = @id", new Dictionary<string, object> { { "@id", t.Id } }))
        {
          t.TaskName = stored.TaskName;
          t.Charge = stored.Charge;
          t.ChargeDuration = stored.ChargeDuration;
        }
    }

    /// <summary>
    /// Removes only the time rows; their tasks are left as they are.
    /// </summary>
    static void DeleteTimes(IEnumerable<Guid> ids)
    {
      Write(ids, (db, id) => NonQuery(db, "DELETE FROM Times WHERE Id = @id", "@id", id));
    }

    #endregion

    #region Custom Fields

    /// <summary>
    /// Column ordinals follow the SELECT list, 0 Id to 6 LocalDefault.
    /// </summary>
    static List<CustomField> RetrieveCustomFields(string predicate, Dictionary<string, object> parameters)
    {
      return Read("SELECT Id, Name, Notes, MatchPattern, FormatPattern, RemoveMatchFromName, LocalDefault FROM CustomFields" + Where(predicate), parameters, r => new CustomField(r.GetGuid(0))
      {
        Name = Text(r, 1),
        Notes = Text(r, 2),
        MatchPattern = Text(r, 3),
        FormatPattern = Text(r, 4),
        RemoveMatchFromName = r.GetBoolean(5),
        LocalDefault = Text(r, 6),
      });
    }

    /// <summary>
    /// Every column is written from the field, with null strings stored as NULL.
    /// </summary>
    static void InsertCustomFields(IEnumerable<CustomField> customFields)
    {
      Write(customFields, (db, cf) => NonQuery(db, "INSERT INTO CustomFields (Id, FormatPattern, LocalDefault, MatchPattern, Name, Notes, RemoveMatchFromName) VALUES (@id, @formatPattern, @localDefault, @matchPattern, @name, @notes, @removeMatchFromName)",
        "@id", cf.Id, "@formatPattern", cf.FormatPattern, "@localDefault", cf.LocalDefault, "@matchPattern", cf.MatchPattern, "@name", cf.Name, "@notes", cf.Notes, "@removeMatchFromName", cf.RemoveMatchFromName));
    }

    /// <summary>
    /// The row is matched by Id; every other column is overwritten from the field.
    /// </summary>
    static void UpdateCustomFields(IEnumerable<CustomField> customFields)
    {
      Write(customFields, (db, cf) => NonQuery(db, "UPDATE CustomFields SET FormatPattern = @formatPattern, LocalDefault = @localDefault, MatchPattern = @matchPattern, Name = @name, Notes = @notes, RemoveMatchFromName = @removeMatchFromName WHERE Id = @id",
        "@id", cf.Id, "@formatPattern", cf.FormatPattern, "@localDefault", cf.LocalDefault, "@matchPattern", cf.MatchPattern, "@name", cf.Name, "@notes", cf.Notes, "@removeMatchFromName", cf.RemoveMatchFromName));
    }

    /// <summary>
    /// A custom field goes with the values tasks hold for it.
    /// </summary>
    static void DeleteCustomFields(IEnumerable<Guid> ids)
    {
      // Values are deleted before their field, so no CustomValues row names a deleted field.
      Write(ids, (db, id) =>
      {
        NonQuery(db, "DELETE FROM CustomValues WHERE CustomFieldId = @id", "@id", id);
        NonQuery(db, "DELETE FROM CustomFields WHERE Id = @id", "@id", id);
      });
    }

    #endregion

    #region Rates

    /// <summary>
    /// A NULL Culture column reads as the current culture at the time of reading, so a rate read
    /// that way and later updated stores that culture's name; a stored name that .NET does not know
    /// makes new CultureInfo throw.
    /// </summary>
    static List<Rate> RetrieveRates(string predicate, Dictionary<string, object> parameters)
    {
      return Read("SELECT Id, Name, Notes, Charge, Blocks, Fixed, Culture FROM Rates" + Where(predicate), parameters, r => new Rate(r.GetGuid(0))
      {
        Name = Text(r, 1),
        Notes = Text(r, 2),
        Charge = r.GetDecimal(3),
        Blocks = NullableValue(r, 4, r.GetInt32),
        Fixed = r.GetBoolean(5),
        Culture = r.IsDBNull(6) ? CultureInfo.CurrentCulture : new CultureInfo(r.GetString(6)),
      });
    }

    /// <summary>
    /// A rate with no culture is stored as NULL, which reads back as the current culture.
    /// </summary>
    static string CultureName(Rate rate)
    {
      return rate.Culture == null ? null : rate.Culture.Name;
    }

    static void InsertRates(IEnumerable<Rate> rates)
    {
      Write(rates, (db, r) => NonQuery(db, "INSERT INTO Rates (Id, Blocks, Charge, Culture, Fixed, Name, Notes) VALUES (@id, @blocks, @charge, @culture, @fixed, @name, @notes)",
        "@id", r.Id, "@blocks", r.Blocks, "@charge", r.Charge, "@culture", CultureName(r), "@fixed", r.Fixed, "@name", r.Name, "@notes", r.Notes));
    }

    static void UpdateRates(IEnumerable<Rate> rates)
    {
      // The row is matched by Id; every other column is overwritten from the rate.
      Write(rates, (db, r) => NonQuery(db, "UPDATE Rates SET Blocks = @blocks, Charge = @charge, Culture = @culture, Fixed = @fixed, Name = @name, Notes = @notes WHERE Id = @id",
        "@id", r.Id, "@blocks", r.Blocks, "@charge", r.Charge, "@culture", CultureName(r), "@fixed", r.Fixed, "@name", r.Name, "@notes", r.Notes));
    }

    /// <summary>
    /// Tasks charged at a deleted rate fall back to the default rate.
    /// </summary>
    static void DeleteRates(IEnumerable<Guid> ids)
    {
      // Tasks are detached before the rate row goes, so no task names a deleted rate;
      // DefaultRateId is not touched here, even when it names a deleted rate.
      Write(ids, (db, id) =>
      {
        NonQuery(db, "UPDATE Tasks SET RateId = NULL WHERE RateId = @id", "@id", id);
        NonQuery(db, "DELETE FROM Rates WHERE Id = @id", "@id", id);
      });
    }

    #endregion
  }

  /// <summary>
  /// App's data members: they hand on to <see cref="Database"/>, and hold the team sync settings
  /// that the database's Settings row keeps.
  /// </summary>
  public partial class App
  {
    /// <summary>
    /// These forward to the Database fields, so App and Database share the same interlocker
    /// instances.
    /// </summary>
    public static Interlocker<Guid, Task> TaskInterlocker { get { return Database.TaskInterlocker; } }
    public static Interlocker<Guid, Time> TimeInterlocker { get { return Database.TimeInterlocker; } }
    public static Interlocker<Guid, CustomField> CustomFieldInterlocker { get { return Database.CustomFieldInterlocker; } }
    public static Interlocker<Guid, Rate> RateInterlocker { get { return Database.RateInterlocker; } }

    public static Guid? DefaultRateId
    {
      get { return Database.DefaultRateId; }
      set { Database.DefaultRateId = value; }
    }

    /// <summary>
    /// Plain static properties: OpenDatabase fills them from the Settings row, and nothing in this
    /// class writes them back.
    /// </summary>
    public static string TaskForceUrl { get; set; }
    public static Guid? ClientAccessKey { get; set; }
    public static bool TaskForceRemoteDeleteCustomFields { get; set; }
    public static bool TaskForceRemoteDeleteTasks { get; set; }
    public static bool TaskForceRemoteDeleteTimes { get; set; }

    public static void ExecuteDataStoreOperation(Action<SqlCeConnection> operation)
    {
      Database.Execute(operation);
    }

    public static string GenerateDatabaseConnectionString(string path, string password = null)
    {
      return Database.GenerateConnectionString(path, password);
    }

    /// <summary>
    /// connectionString is not used; the schema is updated over the connection passed in, which the
    /// caller opens and disposes.
    /// </summary>
    public static void UpdateDatabaseSchema(string connectionString, IThreadSafeProgressDialog progress, IThreadSafeStatusDialog status, SqlCeConnection connection)
    {
      Database.UpdateSchema(connection, progress, status);
    }

    /// <summary>
    /// Opens the database and reads the team sync settings it keeps.
    /// </summary>
    static void OpenDatabase(string connectionString, IThreadSafeProgressDialog progress, IThreadSafeStatusDialog status)
    {
      // Runs after Database.Open so the schema exists and a connection string is set; Open
      // throwing skips the Settings read.
      Database.Open(connectionString, progress, status);
      ExecuteDataStoreOperation(db =>
      {
        using (var cmd = db.CreateCommand())
        {
          cmd.CommandText = "SELECT ClientAccessKey, TaskForceUrl, TaskForceRemoteDeleteCustomFields, TaskForceRemoteDeleteTasks, TaskForceRemoteDeleteTimes FROM Settings";
          using (var reader = cmd.ExecuteReader())
          {
            // Reads the Settings row that the schema's insert makes.
            reader.Read();
            ClientAccessKey = reader.IsDBNull(0) ? (Guid?)null : reader.GetGuid(0);
            TaskForceUrl = reader.IsDBNull(1) ? null : reader.GetString(1);
            // The three bit columns are NOT NULL DEFAULT 0, so they are read without a null check.
            TaskForceRemoteDeleteCustomFields = reader.GetBoolean(2);
            TaskForceRemoteDeleteTasks = reader.GetBoolean(3);
            TaskForceRemoteDeleteTimes = reader.GetBoolean(4);
          }
        }
      });
    }
  }
}
