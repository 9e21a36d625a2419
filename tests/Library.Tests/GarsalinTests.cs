/*
 * Exercises the Garsalin utility types one behaviour at a time. These are a broadcaster that
 * relays values between registrations, observable collections and their change events, and an
 * interlocker that routes store changes to registered participants. Also covered are DSA signing,
 * a lock helper that throws instead of deadlocking, the run-time string table, culture-aware
 * parsing and a console host for services. The culture and console tests swap process-wide
 * settings and restore them in finally blocks.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using Garsalin;
using Xunit;

public class GarsalinTests
{
    [Fact]
    public void BroadcasterDeliversToOthersAndStopsAfterUnregister()
    {
        // The constructor argument is the starting value, which a new registration sees as
        // CurrentValue.
        var broadcaster = new Broadcaster<int>(1);
        var first = new List<int>();
        var second = new List<int>();
        var firstRegistration = broadcaster.Register(first.Add);
        var secondRegistration = broadcaster.Register(second.Add);
        Assert.Equal(1, secondRegistration.CurrentValue);

        // A value set through a registration reaches the other registrations but not the one that
        // set it. So 2 lands only in second, while 3, set on the broadcaster itself, reaches both.
        firstRegistration.SetValue(2);
        broadcaster.SetValue(3);
        // After Unregister, second receives nothing more, so 4 reaches first only.
        secondRegistration.Unregister();
        broadcaster.SetValue(4);

        Assert.Equal(new[] { 3, 4 }, first);
        Assert.Equal(new[] { 2, 3 }, second);

        // A callback that registers another during a broadcast does not cut the broadcast short.
        broadcaster.Register(v => broadcaster.Register(_ => { }));
        var last = new List<int>();
        broadcaster.Register(last.Add);
        // Setting 5 runs the callback that registers another one during the broadcast, yet last
        // still receives 5.
        firstRegistration.SetValue(5);
        Assert.Equal(new[] { 5 }, last);
    }

    [Fact]
    public void ObservableCollectionsReportTheirChanges()
    {
        var events = new List<NotifyCollectionChangedEventArgs>();
        var dictionary = new ObservableDictionary<string, int>();
        dictionary.CollectionChanged += (s, e) => events.Add(e);
        dictionary.Add("a", 1);
        // Setting an existing key raises Replace, and its OldItems holds the previous pair (a, 1).
        dictionary["a"] = 2;
        dictionary.Remove("a");
        // Clear raises Reset even though the dictionary is already empty.
        dictionary.Clear();
        Assert.Equal(new[] { NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Replace, NotifyCollectionChangedAction.Remove, NotifyCollectionChangedAction.Reset }, events.Select(e => e.Action).ToArray());
        Assert.Equal(new KeyValuePair<string, int>("a", 1), events[0].NewItems[0]);
        Assert.Equal(new KeyValuePair<string, int>("a", 1), events[1].OldItems[0]);

        events.Clear();
        var collection = new ObservableRangeCollection<int>();
        collection.CollectionChanged += (s, e) => events.Add(e);
        // AddRange and RemoveAll each raise one Reset rather than one event per item.
        // RemoveAll(even) leaves [1, 3].
        collection.AddRange(new[] { 1, 2, 3, 4 });
        collection.RemoveAll(i => i % 2 == 0);
        // Removing an empty range raises no event, so only two Resets are recorded.
        collection.RemoveRange(new int[0]);
        Assert.Equal(new[] { NotifyCollectionChangedAction.Reset, NotifyCollectionChangedAction.Reset }, events.Select(e => e.Action).ToArray());
        Assert.Equal(new[] { 1, 3 }, collection);

        // A changed item is announced in its place, not added again.
        collection.NotifyItemChanged(3);
        // NotifyItemChanged finds the item by value. In [1, 3] the item 3 sits at index 1, so
        // Replace is raised there.
        Assert.Equal(NotifyCollectionChangedAction.Replace, events.Last().Action);
        Assert.Equal(1, events.Last().NewStartingIndex);
    }

    [Fact]
    public void InterlockerReachesTheStoreAndTheListeners()
    {
        var store = new List<string>();
        var updated = new List<string>();
        string predicate = null;
        // The four delegates act as the store: retrieve by predicate and parameters, delete by
        // keys, insert, and update. Here a list plays the store, and updates are recorded in a
        // separate list.
        var interlocker = new Interlocker<string, string>(
            (p, parameters) => { predicate = p + parameters["@x"]; return store.ToList(); },
            keys => store.RemoveAll(keys.Contains),
            store.AddRange,
            updated.AddRange);
        var deletes = new BlockingCollection<string[]>();
        var inserts = new BlockingCollection<string[]>();
        var updates = new BlockingCollection<string[]>();
        // Each callback receives the keys or objects of one change, and each is copied into a
        // queue the test can wait on.
        interlocker.RegisterParticipant(onDelete: k => deletes.Add(k.ToArray()), onInsert: o => inserts.Add(o.ToArray()), onUpdate: o => updates.Add(o.ToArray()));
        // Registration runs later on another thread: a propagated probe shows when it is done.
        string[] received;
        // Propagate hands its objects to participants as an update. The probe is sent again every
        // 100 ms until one arrives, which shows the participant is registered.
        do interlocker.Propagate(new[] { "probe" }); while (!updates.TryTake(out received, 100));

        interlocker.Insert(new[] { "a", "b" });
        Assert.True(inserts.TryTake(out received, 5000));
        Assert.Equal(new[] { "a", "b" }, received);
        // Retrieve passes the predicate and the parameter map to the first delegate, which joins
        // the predicate with the value of @x to give Id = @x1.
        Assert.Equal(new[] { "a", "b" }, interlocker.Retrieve("Id = @x", new Dictionary<string, object> { { "@x", 1 } }));
        Assert.Equal("Id = @x1", predicate);

        interlocker.Update(new[] { "b" });
        // Extra probes from the loop above may still be queued, so the loop skips them until the
        // real update arrives.
        do Assert.True(updates.TryTake(out received, 5000)); while (received[0] == "probe");
        Assert.Equal(new[] { "b" }, updated);

        interlocker.Delete(new[] { "a" });
        Assert.True(deletes.TryTake(out received, 5000));
        Assert.Equal(new[] { "a" }, received);
        // Delete removed a from the store through the delete delegate, leaving only b.
        Assert.Equal(new[] { "b" }, store);
    }

    [Fact]
    public void DsaAgentVerifiesWhatItSignedAndRejectsATamperedText()
    {
        var privateBlockPath = Path.GetTempFileName();
        // GeneratePair writes the private key to the given path and returns the public key as
        // source text ending in a braced, comma-separated list of hex bytes. The next line parses
        // that list back into bytes.
        var source = DSAAgent.GeneratePair(1024, privateBlockPath);
        var publicBlock = source.Substring(source.IndexOf('{') + 1).TrimEnd('}', ' ').Split(',').Select(b => Convert.ToByte(b.Trim(), 16)).ToArray();

        string signature;
        using (var signer = new DSAAgent(File.ReadAllBytes(privateBlockPath)))
            signature = signer.Sign("hours: 7.5");
        File.Delete(privateBlockPath);

        using (var verifier = new DSAAgent(publicBlock))
        {
            // A signature matches only the exact text it was made for, so changing 7.5 to 9.5
            // fails verification.
            Assert.True(verifier.Verify("hours: 7.5", signature));
            Assert.False(verifier.Verify("hours: 9.5", signature));
        }
    }

    [Fact]
    public void DeadlockDetectorThrowsInsteadOfHanging()
    {
        object a = new object(), b = new object();
        var bHeld = new ManualResetEventSlim();
        Thread other;
        // The main thread holds a, and the other thread holds b while waiting for a. Asking for b
        // now would close the cycle, so Lock throws DeadlockException instead of blocking.
        using (DeadlockDetector.Lock(a))
        {
            other = new Thread(() =>
            {
                using (DeadlockDetector.Lock(b))
                {
                    bHeld.Set();
                    using (DeadlockDetector.Lock(a)) { }
                }
            });
            other.Start();
            bHeld.Wait();
            // Spinning until the other thread blocks ensures it is already waiting for a before
            // the main thread asks for b.
            SpinWait.SpinUntil(() => (other.ThreadState & ThreadState.WaitSleepJoin) != 0);
            Assert.Throws<DeadlockException>(() => DeadlockDetector.Lock(b));
        }
        // Leaving the using block released a, so the other thread can take it and finish.
        other.Join();

        // The thread that was refused waits for nothing: another thread that waits for a lock it
        // holds is not taken for a deadlock.
        Exception seen = null;
        var third = new Thread(() =>
        {
            using (DeadlockDetector.Lock(b))
                try { using (DeadlockDetector.Lock(a)) { } }
                catch (Exception x) { seen = x; }
        });
        // The main thread holds a while third holds b and waits for a. The main thread waits for
        // nothing, so there is no cycle, and third simply blocks until a is released.
        using (DeadlockDetector.Lock(a))
        {
            third.Start();
            // The spin also ends if third has already finished, so it cannot wait forever.
            SpinWait.SpinUntil(() => !third.IsAlive || (third.ThreadState & ThreadState.WaitSleepJoin) != 0);
        }
        third.Join();
        // third got a once it was released and raised no exception.
        Assert.Null(seen);
    }

    [Fact]
    public void StringTableLooksUpTheCultureThenEnglish()
    {
        var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        // The German file leaves Open blank, while the English file has both keys.
        WriteResx(Path.Combine(folder, "Strings.de.resx"), "Save", "Speichern", "Open", " ");
        WriteResx(Path.Combine(folder, "Strings.en.resx"), "Save", "Save", "Open", "Open");
        StringTableBase.LoadCultures(folder);
        // Lookups below succeed after the folder is gone, so LoadCultures must have read the files
        // into memory.
        Directory.Delete(folder, true);

        var german = new CultureInfo("de");
        Assert.True(StringTableBase.DynamicCultures.ContainsKey(german));
        Assert.Equal("Speichern", StringTableBase.ResourceManager.GetString("Save", german));
        // A blank German entry falls back to the English Open.
        Assert.Equal("Open", StringTableBase.ResourceManager.GetString("Open", german));
        // French is not loaded, so lookups in French fall back to English, and a key found in no
        // table gives null.
        Assert.Equal("Save", StringTableBase.ResourceManager.GetString("Save", new CultureInfo("fr")));
        Assert.Null(StringTableBase.ResourceManager.GetString("Missing", new CultureInfo("fr")));
    }

    [Fact]
    public void ParseAsReadsTheTextInTheCurrentCulture()
    {
        var culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            // ParseAs calls the first delegate with the value on success and the second on
            // failure. Under de-DE the comma is the decimal separator, so 150,50 reads as 150.50.
            decimal charge = 0;
            var failed = false;
            "150,50".ParseAs<decimal>(c => charge = c, () => failed = true);
            Assert.False(failed);
            Assert.Equal(150.50m, charge);
            "abc".ParseAs<decimal>(c => charge = c, () => failed = true);
            // abc does not parse, so the failure delegate sets failed.
            Assert.True(failed);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    /// <summary>
    /// Records each control call the host makes, in order, in a static list shared by every
    /// instance.
    /// </summary>
    class RecordingService : IHostableService
    {
        public static readonly List<string> Calls = new List<string>();
        public bool CanPauseAndContinue { get { return true; } }
        public bool CanStop { get { return true; } }
        public string ServiceName { get { return "recorder"; } }
        public void Continue() { Calls.Add("Continue"); }
        public void Pause() { Calls.Add("Pause"); }
        public void Start(string[] args) { Calls.Add("Start"); }
        public void Stop() { Calls.Add("Stop"); }
    }

    [Fact]
    public void ConsoleServiceHostForgetsThePauseWhenTheServiceStops()
    {
        var input = Console.In;
        var output = Console.Out;
        var written = new StringWriter();
        // Pause, Stop, Start, then Continue (refused: not paused), Pause again, Exit.
        Console.SetIn(new StringReader("3\n2\n1\n4\n3\n0\n"));
        Console.SetOut(written);
        try
        {
            // Host starts the service before reading the menu and stops it on Exit, which gives
            // the first Start and the last Stop in Calls.
            ConsoleServiceHost.Host<RecordingService>();
        }
        finally
        {
            Console.SetIn(input);
            Console.SetOut(output);
        }

        Assert.Equal(new[] { "Start", "Pause", "Stop", "Start", "Pause", "Stop" }, RecordingService.Calls);
        // Continue is refused after Stop and Start, because stopping cleared the paused state.
        Assert.Contains("ERROR: The service is not paused.", written.ToString());
        // Splitting on the status text counts how often it appears: two pauses give three parts,
        // so Length - 1 is 2.
        Assert.Equal(2, written.ToString().Split(new[] { "currently Paused" }, StringSplitOptions.None).Length - 1);
    }

    /// <summary>
    /// Writes name, value pairs as a .resx file, and disposing the writer writes the file out.
    /// </summary>
    static void WriteResx(string path, params string[] pairs)
    {
        using (var writer = new ResXResourceWriter(path))
            for (int i = 0; i < pairs.Length; i += 2)
                writer.AddResource(pairs[i], pairs[i + 1]);
    }
}
