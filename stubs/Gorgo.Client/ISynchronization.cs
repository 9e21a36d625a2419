// Stand-in for Gorgo.Client.ISynchronization, the team sync service's contract. The program calls it
// through Aristotle.Client.ServiceClient<ISynchronization>, which posts each call by method name with
// its arguments as JSON to the service's "API/Synchronization.aspx" and reads the JSON reply. The
// server is not rebuilt: this is only the shape of the calls. A null reply means that the service
// refused the access key.
using Gorgo.Client.Synchronization;

namespace Gorgo.Client
{
    public interface ISynchronization
    {
        /// <summary>Asks for an access key for this client; null when the account is refused.</summary>
        System.Guid? RequestClientAccess(string account, string user, string password, string client, string nickname);

        /// <summary>Everything the account holds, for pairing.</summary>
        UpdatePackage FullRefresh(System.Guid clientAccessKey);

        /// <summary>What changed on the server since this client's last call.</summary>
        UpdatePackage GetUpdates(System.Guid clientAccessKey);

        /// <summary>Sends changed or deleted items; answers with the server's copy of those it rejected.</summary>
        CustomField[] UpdateCustomFields(System.Guid clientAccessKey, CustomField[] customFields);

        Task[] UpdateTasks(System.Guid clientAccessKey, Task[] tasks);

        Time[] UpdateTimes(System.Guid clientAccessKey, Time[] times);

        /// <summary>Sends new items; answers with one server id per item, in order, null where refused.</summary>
        long?[] SubmitCustomFields(System.Guid clientAccessKey, NewCustomField[] customFields);

        long?[] SubmitTasks(System.Guid clientAccessKey, NewTask[] tasks);

        long?[] SubmitTimes(System.Guid clientAccessKey, NewTime[] times);
    }
}
