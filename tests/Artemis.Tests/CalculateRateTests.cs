using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using Artemis;
using Xunit;

[Collection("Database")]
public class CalculateRateTests : IDisposable
{
    readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gsdb");

    public CalculateRateTests()
    {
        var connectionString = Database.GenerateConnectionString(path);
        using (var engine = new SqlCeEngine(connectionString))
            engine.CreateDatabase();
        Database.Open(connectionString);
    }

    public void Dispose()
    {
        Database.Close();
        File.Delete(path);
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
}
