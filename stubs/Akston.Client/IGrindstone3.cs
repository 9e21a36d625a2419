// Stand-in for Akston.Client.IGrindstone3, the update host's service contract. The update job calls
// it through Aristotle.Client.ServiceClient<IGrindstone3>, which posts each call by method name with
// its arguments as JSON. The host itself is not rebuilt: this is only the shape of the call.
using System;

namespace Akston.Client
{
    public interface IGrindstone3
    {
        /// <summary>Reports the installation's id, system, runtime, culture and program version.</summary>
        void SubmitUsageStats(Guid installationId, string operatingSystem, string runtime, string culture, string version);
    }
}
