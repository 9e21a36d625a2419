namespace Garsalin {

    /// <summary>
    /// The non-generic base of Interlocker&lt;TKey, TObject&gt;: the lock that every write takes, so
    /// interlockers of different types can be held together in LockPrior and LockAfter.
    /// </summary>
    public class Interlocker {
        public object Lock { get; } = new object();
    }
}
