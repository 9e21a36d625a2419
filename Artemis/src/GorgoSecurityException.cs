using System;

namespace Artemis
{
    /// <summary>
    /// Raised when the team sync service refuses a request, which it does by answering null.
    /// ObjectType names the kind of record being sent when that happened; it is left null for a
    /// refused fetch of updates.
    /// </summary>
    public class GorgoSecurityException : Exception
    {
        public GorgoSyncObjectType? ObjectType { get; set; }
    }
}
