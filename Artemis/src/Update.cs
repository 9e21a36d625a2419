/*
 * Runs as a Background task that checks for and applies updates. Each Tick first submits usage
 * statistics, then takes one of two paths. When the app is network deployed through ClickOnce, it
 * uses ApplicationDeployment to check and download asynchronously. Otherwise it fetches an XML
 * manifest, downloads each newer installer, runs them one after another and offers a restart.
 * UpdateStatus is the state shared between ticks and the completion handler, and every network or
 * install failure is caught, so a failed tick simply waits for the next one.
 */
using Aristotle.Client;
using Artemis.DataStore;
using Akston.Client;
using Garsalin;
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows;
using System.Xml.Serialization;

namespace Artemis
{
    public class Update : Background
    {
        public Update()
        {
            // Timing handed to Background: a 15-second first delay and a 3-hour repeat.
            FirstTick = TimeSpan.FromSeconds(15.0);
            RepeatEvery = TimeSpan.FromHours(3.0);
            UseSystemCulture = true;
        }

        /// <summary>
        /// Idle allows a new ClickOnce check, Downloading blocks one, and Ready is set once the
        /// manual installers have all run.
        /// </summary>
        public enum UpdateStatusType { Idle, Downloading, Ready }
        UpdateStatusType UpdateStatus;
        List<string> UpdatesToDownload = new List<string>();
        public bool ManifestUnavailable;

        protected override void Tick()
        {
            try
            {
                var svc = new ServiceClient<IGrindstone3>("https://www.updatehost.example/API/Grindstone3.aspx");
                // Any exception here, including a malformed InstallationId rejected by Guid.Parse,
                // is swallowed so the update check below still runs.
                svc.AsyncInvoke(i => i.SubmitUsageStats(Guid.Parse(App.Config.InstallationId), Environment.OSVersion.VersionString, Environment.Version.ToString(), App.StartupCulture.EnglishName, App.Version.ToString()));
            }
            catch { }
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                try
                {
                    var ad = ApplicationDeployment.CurrentDeployment;
                    // Only Idle starts a check; after a successful ClickOnce update the status
                    // stays Downloading, so later ticks skip checking.
                    if ((UpdateStatus == UpdateStatusType.Idle) && ad.CheckForUpdate())
                    {
                        UpdateStatus = UpdateStatusType.Downloading;
                        // Declared as null first so the lambda can refer to itself when it
                        // unsubscribes.
                        System.ComponentModel.AsyncCompletedEventHandler completed = null;
                        completed = (_, e) =>
                        {
                            // Removed once run, so the next check after a failure adds the only handler.
                            ad.UpdateCompleted -= completed;
                            if (e.Error != null)
                            {
                                // Returning to Idle lets the next tick check again.
                                UpdateStatus = UpdateStatusType.Idle;
                                NotificationDialog.Produce(Strings.UpdateFailed_Caption, string.Format(Strings.UpdateFailed_Message, e.Error.Message));
                            }
                            else
                                Threading.Split(() =>
                                {
                                    // Waits 60 seconds (60 × 1000 ms) before offering the restart,
                                    // inside the delegate given to Threading.Split rather than in
                                    // the completion handler itself.
                                    Thread.Sleep(60 * 1000);
                                    NotificationDialog.Produce(Strings.UpdateInstalled_Caption, Strings.UpdateInstalled_Message, NotificationDialog.Kind.Info, null, Strings.UpdateInstalled_Action, () =>
                                    {
                                        // The restart flag is set before shutdown is requested,
                                        // the same order LaunchUpdate uses.
                                        App.RestartOnExit = true;
                                        App.StaticShutdown();
                                    });
                                });
                        };
                        ad.UpdateCompleted += completed;
                        try { ad.UpdateAsync(); }
                        catch (Exception ex) { NotificationDialog.Produce(Strings.UpdateFailed_Caption, string.Format(Strings.UpdateFailed_Message, ex.Message)); }
                    }
                }
                catch { }
            }
            else
            {
                try
                {
                    var updates = NewUpdatesAvailable();
                    if ((updates != null) && (updates.Length > 0))
                    {
                        // Replaces any list left from an earlier failed run, so each tick's
                        // manifest decides what is fetched.
                        UpdatesToDownload = new List<string>(updates);
                        DownloadAndUnpackWorker();
                        // Ready is reached only if every installer downloaded and ran without an
                        // exception.
                        if (UpdateStatus == UpdateStatusType.Ready)
                            NotificationDialog.Produce(Strings.UpdateInstalled_Caption, Strings.UpdateInstalled_Message, NotificationDialog.Kind.Info, null, Strings.UpdateInstalled_Action, () => { LaunchUpdate(); });
                    }
                }
                catch { }
            }
        }

        string[] NewUpdatesAvailable()
        {
            try
            {
                UpdateManifest remoteManifest = null;
                var serializer = new XmlSerializer(typeof(UpdateManifest));
                var request = (HttpWebRequest)HttpWebRequest.Create("https://www.updatehost.example/Update/Grindstone3.xml");
                request.UserAgent = "Grindstone 3 (Windows Desktop)";
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                    remoteManifest = (UpdateManifest)serializer.Deserialize(stream);
                // Any failure, such as no network or an unreadable manifest, returns null, which
                // Tick treats like an empty result.
                return remoteManifest.IsNewerThan(App.UpdateManifest);
            }
            catch { return null; }
        }

        public void DownloadAndUnpackWorker()
        {
            try
            {
                while (UpdatesToDownload.Count > 0)
                {
                    var update = UpdatesToDownload[0];
                    // Removed before downloading, so an item that throws is not left at the head;
                    // the remaining items stay until the next tick replaces the list.
                    UpdatesToDownload.RemoveAt(0);
                    var request = (HttpWebRequest)HttpWebRequest.Create("https://www.updatehost.example/Update/Grindstone3Update-" + update + ".exe");
                    request.UserAgent = "Grindstone 3 (Windows Desktop)";
                    // FileMode.Create overwrites a leftover file of the same name.
                    var fileToRun = App.LocalStoragePath.PathCombine("Grindstone3-" + update + ".exe");
                    using (var response = (HttpWebResponse)request.GetResponse())
                    using (var br = new BinaryReader(response.GetResponseStream()))
                    using (var fs = new FileStream(fileToRun, FileMode.Create))
                    {
                        var bytesRead = 0;
                        var buffer = new byte[4096];
                        // Read returns 0 only at end of stream; each pass writes just the bytes
                        // read, e.g. a final partial block of 1000 bytes.
                        while ((bytesRead = br.Read(buffer, 0, 4096)) != 0)
                            fs.Write(buffer, 0, bytesRead);
                    }
                    var process = new Process();
                    process.StartInfo.FileName = fileToRun;
                    process.Start();
                    // Blocking until the installer exits keeps installs in manifest order and lets
                    // the file be deleted once it is no longer running.
                    process.WaitForExit();
                    File.Delete(fileToRun);
                }
                UpdateStatus = UpdateStatusType.Ready;
            }
            catch { }
        }

        /// <summary>
        /// Used as the notification action once the manually downloaded installers have run.
        /// </summary>
        public void LaunchUpdate()
        {
            try
            {
                App.RestartOnExit = true;
                App.StaticShutdown();
            }
            catch { }
        }
    }
}
