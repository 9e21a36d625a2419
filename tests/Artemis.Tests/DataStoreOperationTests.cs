using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Threading;
using Artemis;
using Xunit;

[Collection("Database")]
public class DataStoreOperationTests : IDisposable
{
    readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gsdb");

    public DataStoreOperationTests()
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
