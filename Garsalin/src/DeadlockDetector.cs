/*
 * Wraps Monitor locking with bookkeeping, so that a thread about to block on an object is first
 * checked for a cycle of waiting threads. Lock records the caller as a seeker of the object and
 * runs DeadlockScan over the shared holder and seeker tables. If the scan finds a cycle it throws
 * DeadlockException. Otherwise it enters the monitor, moves the caller from seekers to holders,
 * and returns a DisposableAction that decrements the hold count and exits the monitor. Each table
 * has its own lock, and whenever both are taken the seekers lock comes first.
 */
namespace Garsalin
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading;

    public static class DeadlockDetector
    {
        /// <summary>
        /// Maps each held object to the owning thread id (Item1), the frame of the Lock caller
        /// (Item2) and a re-entry count (Item3).
        /// </summary>
        private static Dictionary<object, MutableTuple<int, StackFrame, int>> LockHolders = new Dictionary<object, MutableTuple<int, StackFrame, int>>();
        private static object LockHoldersLock = new object();

        /// <summary>
        /// Maps each object to the threads currently waiting to enter it, each with its calling
        /// frame.
        /// </summary>
        private static Dictionary<object, List<Tuple<int, StackFrame>>> LockSeekers = new Dictionary<object, List<Tuple<int, StackFrame>>>();
        private static object LockSeekersLock = new object();

        public static void Execute(object lockOn, Action action)
        {
            using (Lock(lockOn))
                action();
        }

        public static DisposableAction Lock(object lockOn)
        {
            // Frame 1 is whoever called Lock, so an entry made through Execute shows Execute as
            // its frame.
            var thisLockSeeker = new Tuple<int, StackFrame>(Thread.CurrentThread.ManagedThreadId, (new System.Diagnostics.StackTrace()).GetFrame(1));

            List<Tuple<int, StackFrame>> lockSeekersList = null;
            lock (LockSeekersLock)
            {
                var seekingLock = true;
                lock (LockHoldersLock)
                {
                    MutableTuple<int, StackFrame, int> lockHolder;
                    // When the current holder enters again, only the count goes up. The scan is
                    // skipped and lockSeekersList stays null, so no second holder entry is added
                    // after Monitor.Enter, where Add would throw on the duplicate key.
                    if (LockHolders.TryGetValue(lockOn, out lockHolder) && lockHolder.Item1 == thisLockSeeker.Item1)
                    {
                        lockHolder.Item3++;
                        seekingLock = false;
                    }

                    if (seekingLock)
                    {
                        if (!LockSeekers.TryGetValue(lockOn, out lockSeekersList))
                        {
                            lockSeekersList = new List<Tuple<int, StackFrame>>();
                            LockSeekers.Add(lockOn, lockSeekersList);
                        }
                        lockSeekersList.Add(thisLockSeeker);

                        // The seeker entry is added before the scan, so scans on other threads can
                        // also see this thread waiting. Both tables stay locked during the scan,
                        // so it reads a consistent picture.
                        var deadlockParticipants = DeadlockScan(lockOn, thisLockSeeker.Item1);
                        if (deadlockParticipants != null)
                        {
                            // The waiter is withdrawn before throwing, so no stale seeker stays
                            // behind; the monitor itself was never entered.
                            lockSeekersList.Remove(thisLockSeeker);
                            if (lockSeekersList.Count == 0)
                                LockSeekers.Remove(lockOn);
                            throw new DeadlockException(string.Format("A deadlock has just been detected with the following participants: {0}", string.Join(", ", deadlockParticipants.Select(p => string.Format("{0} ({1})", p.Item2, p.Item1)))));
                        }
                    }
                }
            }

            // Blocks outside both bookkeeping locks, so other threads can still register and scan
            // while this one waits.
            Monitor.Enter(lockOn);

            lock (LockSeekersLock)
                lock (LockHoldersLock)
                    if (lockSeekersList != null)
                    {
                        lockSeekersList.Remove(thisLockSeeker);
                        if (lockSeekersList.Count == 0)
                            LockSeekers.Remove(lockOn);
                        LockHolders.Add(lockOn, new MutableTuple<int, StackFrame, int>(thisLockSeeker.Item1, thisLockSeeker.Item2, 1));
                    }

            return new DisposableAction((byUser) =>
            {
                lock (LockHoldersLock)
                {
                    var lockHolder = LockHolders[lockOn];
                    // With two nested Lock calls the count is 2: the first dispose leaves 1, and
                    // the second removes the entry before the monitor is exited.
                    if ((--lockHolder.Item3) <= 0)
                        LockHolders.Remove(lockOn);
                }

                Monitor.Exit(lockOn);
            });
        }

        /// <summary>
        /// Follows the wait chain with both table locks held: the holder of lockOn, then each
        /// object that holder is waiting for; if such an object is held by origin, the chain is a
        /// cycle. Example: A holds X, B holds Y and waits for X, and A now asks for Y. Y's holder B
        /// waits for X, X is held by A, so the result is [A's entry, B's entry]. Deeper matches
        /// append holders on the way back out. The result is null when lockOn has no holder or no
        /// chain reaches origin.
        /// </summary>
        private static List<MutableTuple<int, StackFrame, int>> DeadlockScan(object lockOn, int origin)
        {
            MutableTuple<int, StackFrame, int> competingHolder;
            if (LockHolders.TryGetValue(lockOn, out competingHolder))
                foreach (var otherLockOn in LockSeekers.Where(seekers => seekers.Value.Any(seeker => seeker.Item1 == competingHolder.Item1)).Select(seekers => seekers.Key))
                {
                    if (LockHolders.TryGetValue(otherLockOn, out var possibleOrigin) && possibleOrigin.Item1 == origin)
                        return new List<MutableTuple<int, StackFrame, int>>() { possibleOrigin, competingHolder };
                    else
                    {
                        var originTuplePossibility = DeadlockScan(otherLockOn, origin);
                        if (originTuplePossibility != null)
                        {
                            originTuplePossibility.Add(competingHolder);
                            return originTuplePossibility;
                        }
                    }
                }

            return null;
        }
    }
}
