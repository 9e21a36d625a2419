using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Artemis;
using Xunit;

// The data layer is shared static state: these tests run one after another.
[CollectionDefinition("Database", DisableParallelization = true)]
public class DatabaseCollection { }

[Collection("Database")]
public class DatabaseTests : IDisposable
{
    readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gsdb");
    readonly string connectionString;

    public DatabaseTests()
    {
        connectionString = Database.GenerateConnectionString(path);
        using (var engine = new SqlCeEngine(connectionString))
            engine.CreateDatabase();
        Database.Open(connectionString);
    }

    public void Dispose()
    {
        Database.Close();
        File.Delete(path);
    }

    static List<T> WaitFor<T>(Func<List<T>> retrieve, int count)
    {
        // From a UI thread the interlocker writes on a pool thread; from here it writes at once.
        var result = retrieve();
        for (var i = 0; i < 200 && result.Count != count; i++)
        {
            Thread.Sleep(25);
            result = retrieve();
        }
        return result;
    }

    List<Task> TaskById(Guid id)
    {
        return Database.TaskInterlocker.Retrieve("a.Id = @id", new Dictionary<string, object> { { "@id", id } }).ToList();
    }

    [Fact]
    public void TaskInsertedThroughInterlockerIsReadBackFromTheFile()
    {
        var field = new CustomField { Name = "Client" };
        Database.CustomFieldInterlocker.Insert(new[] { field });
        WaitFor(() => Database.CustomFieldInterlocker.Retrieve().ToList(), 1);
        var task = new Task { Name = "Write report", Notes = "weekly", Estimate = HourSpan.FromHours(2), Due = new DateTime(2026, 12, 24, 17, 0, 0) };
        task.CustomValues.Add(field.Id, "Acme");
        Database.TaskInterlocker.Insert(new[] { task });
        WaitFor(() => TaskById(task.Id), 1);
        var time = new Time { TaskId = task.Id, Start = new DateTime(2026, 12, 1, 9, 0, 0), End = new DateTime(2026, 12, 1, 10, 30, 0) };
        Database.TimeInterlocker.Insert(new[] { time });
        WaitFor(() => Database.TimeInterlocker.Retrieve("i.TaskId = @id", new Dictionary<string, object> { { "@id", task.Id } }).ToList(), 1);
        // The time pane shows the inserted entry itself, named after its task.
        Assert.Equal("Write report", time.TaskName);

        // Opened again: the schema is kept and the rows come from the file.
        Database.Close();
        Database.Open(connectionString);
        var read = TaskById(task.Id).Single();

        Assert.Equal("Write report", read.Name);
        Assert.Equal("weekly", read.Notes);
        Assert.Equal(HourSpan.FromHours(2), read.Estimate);
        Assert.Equal(new DateTime(2026, 12, 24, 17, 0, 0), read.Due);
        Assert.Null(read.Complete);
        Assert.Equal("Acme", read.CustomValues[field.Id]);
        Assert.Equal(HourSpan.FromMinutes(90), read.TotalTime);
        Assert.Equal(new DateTime(2026, 12, 1, 9, 0, 0), read.EarliestTimeStart);
        Assert.Equal("Client", Database.CustomFieldInterlocker.RetrieveFromCache().Single().Name);
    }

    [Fact]
    public void DeletingTaskDeletesItsTimes()
    {
        var task = new Task { Name = "Old" };
        Database.TaskInterlocker.Insert(new[] { task });
        WaitFor(() => TaskById(task.Id), 1);
        Database.TimeInterlocker.Insert(new[] { new Time { TaskId = task.Id, Start = DateTime.Today, End = DateTime.Today.AddHours(1) } });
        Func<List<Guid>> times = () =>
        {
            var ids = new List<Guid>();
            Database.Execute(db =>
            {
                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = "SELECT Id FROM Times";
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            ids.Add(reader.GetGuid(0));
                }
            });
            return ids;
        };
        WaitFor(times, 1);

        Database.TaskInterlocker.Delete(new[] { task.Id });

        Assert.Empty(WaitFor(() => TaskById(task.Id), 0));
        Assert.Empty(WaitFor(times, 0));
    }

    [Fact]
    public void ChargeFollowsTheRate()
    {
        decimal charge = 0;
        HourSpan duration = HourSpan.Zero;
        Action<decimal, HourSpan> result = (c, d) => { charge = c; duration = d; };

        // Four blocks an hour: 20 minutes are charged as two blocks.
        Database.Charge(new Rate { Charge = 60m, Blocks = 4 }, HourSpan.FromMinutes(20), result);
        Assert.Equal(30m, charge);
        Assert.Equal(HourSpan.FromMinutes(30), duration);

        Database.Charge(new Rate { Charge = 60m }, HourSpan.FromMinutes(20), result);
        Assert.Equal(20m, Math.Round(charge, 2));

        Database.Charge(new Rate { Charge = 500m, Fixed = true }, HourSpan.FromHours(7), result);
        Assert.Equal(500m, charge);
    }

    List<Time> TimesOf(Guid taskId)
    {
        return Database.TimeInterlocker.Retrieve("i.TaskId = @id", new Dictionary<string, object> { { "@id", taskId } }).ToList();
    }

    [Fact]
    public void TasksAndTimesWithoutARateAreChargedAtTheDefaultRate()
    {
        var rate = new Rate { Name = "Standard", Charge = 60m, Blocks = 4, Culture = new CultureInfo("fr-FR") };
        Database.RateInterlocker.Insert(new[] { rate });
        WaitFor(() => Database.RateInterlocker.Retrieve().ToList(), 1);
        var task = new Task { Name = "Billable" };
        Database.TaskInterlocker.Insert(new[] { task });
        WaitFor(() => TaskById(task.Id), 1);
        Database.TimeInterlocker.Insert(new[] { new Time { TaskId = task.Id, Start = new DateTime(2026, 12, 1, 9, 0, 0), End = new DateTime(2026, 12, 1, 9, 20, 0) } });
        WaitFor(() => TimesOf(task.Id), 1);

        // Opened again, the rate comes back from the file.
        Database.Close();
        Database.Open(connectionString);
        Database.DefaultRateId = rate.Id;
        Assert.Equal("fr-FR", Database.RateInterlocker.RetrieveFromCache().Single().Culture.Name);

        var read = TaskById(task.Id).Single();
        Assert.Equal("Standard", read.RateName);
        Assert.Equal(30m, read.TotalCharge);
        Assert.Equal(HourSpan.FromMinutes(30), read.TotalChargeDuration);
        Assert.Equal(30m, TimesOf(task.Id).Single().Charge);
    }

    [Fact]
    public void ConditionsTheJobsPassFindTheirRows()
    {
        var yesterday = new Task { Name = "Yesterday" };
        var today = new Task { Name = "Today", TaskForceIgnoreUnsubmitted = true };
        Database.TaskInterlocker.Insert(new[] { yesterday, today });
        WaitFor(() => Database.TaskInterlocker.Retrieve().ToList(), 2);
        Database.TimeInterlocker.Insert(new[]
        {
            new Time { TaskId = yesterday.Id, Start = new DateTime(2026, 12, 1, 23, 0, 0), End = new DateTime(2026, 12, 2, 1, 0, 0) },
            new Time { TaskId = today.Id, Start = new DateTime(2026, 12, 3, 9, 0, 0), End = new DateTime(2026, 12, 3, 10, 0, 0) },
        });
        WaitFor(() => Database.TimeInterlocker.Retrieve().ToList(), 2);

        // A day's entries, as the stopwatch counts them: any entry that overlaps the day.
        var day = Database.TimeInterlocker.Retrieve("i.[End] > @from AND i.[Start] < @to",
            new Dictionary<string, object> { { "@from", new DateTime(2026, 12, 2) }, { "@to", new DateTime(2026, 12, 3) } });
        Assert.Equal("Yesterday", day.Single().TaskName);
        // Tasks by a list of ids written into the condition, as the alerts look them up.
        Assert.Equal("Today", Database.TaskInterlocker.Retrieve(string.Format("a.Id IN ('{0}')", today.Id), null).Single().Name);
        // Tasks not yet sent to the team and not ignored, as team sync lists them.
        Assert.Equal("Yesterday", Database.TaskInterlocker.Retrieve("a.Id NOT IN (SELECT Id FROM TaskForceTasks) AND a.TaskForceIgnoreUnsubmitted = 0", null).Single().Name);
    }

    [Fact]
    public void DeletingCustomFieldDropsTheValuesTasksHold()
    {
        var field = new CustomField { Name = "Client" };
        Database.CustomFieldInterlocker.Insert(new[] { field });
        WaitFor(() => Database.CustomFieldInterlocker.Retrieve().ToList(), 1);
        var task = new Task { Name = "Call" };
        task.CustomValues.Add(field.Id, "Acme");
        Database.TaskInterlocker.Insert(new[] { task });
        WaitFor(() => TaskById(task.Id).Where(t => t.CustomValues.Count == 1).ToList(), 1);

        Database.CustomFieldInterlocker.Delete(new[] { field.Id });

        Assert.Single(WaitFor(() => TaskById(task.Id).Where(t => t.CustomValues.Count == 0).ToList(), 1));
        Assert.Empty(Database.CustomFieldInterlocker.RetrieveFromCache());
    }

    [Fact]
    public void NewRateIsInTheCacheOnceStored()
    {
        // CalculateRateDialog's OK stores the rate off the UI thread and at once gives it to the
        // task, whose rate is looked up in the rate cache.
        var rate = new Rate { Name = "Consulting", Charge = 120m };
        Database.RateInterlocker.Insert(new[] { rate });

        Assert.Same(rate, Database.RateInterlocker.RetrieveFromCache(r => r.Id == rate.Id).Single());
        Assert.Equal("Consulting", Database.RateInterlocker.Retrieve().Single().Name);
    }

    [Fact]
    public void PasswordTheProgramSetsIsNeededToOpenTheDatabase()
    {
        var task = new Task { Name = "Secret" };
        Database.TaskInterlocker.Insert(new[] { task });
        WaitFor(() => TaskById(task.Id), 1);
        // App.ChangeDatabasePassword closes the database and compacts it with the new password.
        Database.Close();
        var withPassword = Database.GenerateConnectionString(path, "s3cret");
        using (var engine = new SqlCeEngine(connectionString))
            engine.Compact(withPassword);

        // The start asks for the password again on this native error.
        foreach (var password in new[] { null, "wrong" })
        {
            var e = Assert.Throws<SqlCeException>(() => Database.Open(Database.GenerateConnectionString(path, password)));
            Assert.Equal(SqlCeNativeError.SSCE_M_INVALIDPASSWORD, (SqlCeNativeError)e.NativeError);
        }
        Database.Open(withPassword);
        Assert.Equal("Secret", TaskById(task.Id).Single().Name);

        // A blank new password removes it.
        Database.Close();
        using (var engine = new SqlCeEngine(withPassword))
            engine.Compact(connectionString);
        Database.Open(connectionString);
        Assert.Single(TaskById(task.Id));
    }

    [Fact]
    public void AnOperationDoesNotHoldUpReadsOnOtherThreads()
    {
        // Team sync stores items through the interlockers inside an operation; their listeners
        // wait on the UI thread, which may be reading the database meanwhile.
        Database.Execute(db =>
        {
            var reader = new Thread(() => Database.CustomFieldInterlocker.Retrieve().ToList());
            reader.Start();
            Assert.True(reader.Join(5000));
        });
    }
}
