/*
 * Runs a countdown window. Produce takes its alert text and finish time from a named preset, or
 * asks for them through EggTimerSettingsDialog, and then starts the countdown. A
 * System.Threading.Timer created in Window_Loaded calls back once a second. Each callback goes
 * through WPF.Join to update the display, and once Finish is reached it stops the timer and shows
 * the alert. Start and Stop pause and resume that single timer through Change, and Window_Closed
 * disposes it. FreshDuration keeps the first computed duration so that, after a finish, Duration
 * reverts to it and becomes the default offered when play is pressed.
 */
using Garsalin;
using Artemis.DataStore;
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Artemis.VectorGraphics;

namespace Artemis {
    public partial class EggTimerDialog : Window, ILocalized {
        public EggTimerDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// Created in Window_Loaded, so Start and Stop depend on it existing.
        /// </summary>
        Timer Timer;

        public static void Produce(string presetName = null) {
            EggTimerPreset preset = null;
            // Matching trims the requested name and ignores case. When nothing matches, preset
            // stays null and the user is asked for settings instead.
            if (presetName != null) preset = App.Config.EggTimerPresets.FirstOrDefault(p => p.Name.ToLower() == presetName.Trim().ToLower());
            EggTimerSettingsDialog.Result settings = null;
            if (preset != null) {
                // Finish is the current time plus preset.Duration seconds, so a value of 300 ends
                // five minutes from now.
                settings = new EggTimerSettingsDialog.Result {
                    Alert = preset.Alert,
                    Finish = DateTime.Now + TimeSpan.FromSeconds(preset.Duration),
                };
                //  achievement
                Achievement.Award(Artemis.DataStore.Achievements.LaunchEggTimerPreset);
            }
            WPF.Join(() => {
                var dialog = new EggTimerDialog { Alert = Strings.GridViewFilterDistinctValueNull };
                dialog.Show();
                if (settings == null) {
                    // The timer window is shown first so that it can own the settings dialog. If
                    // the settings dialog is cancelled, the timer window is closed without
                    // starting.
                    settings = EggTimerSettingsDialog.Present(dialog, true);
                    if (settings == null) {
                        dialog.Close();
                        return;
                    }
                }
                dialog.Alert = settings.Alert;
                dialog.Finish = settings.Finish;
                dialog.ResetDuration();
                dialog.RefreshLocale();
                dialog.Start();
            });
        }

        string Alert { get; set; }
        DateTime Finish { get; set; }
        TimeSpan? FreshDuration { get; set; }
        TimeSpan Duration { get; set; }
        bool Running { get; set; }

        void Window_Loaded(object sender, RoutedEventArgs e) {
            this.VistaGlass();
            RefreshLocale();
            Height = 75;
            Width = 300;
            // The callback-only Timer constructor leaves the timer idle until Start calls Change.
            Timer = new Timer(state => {
                WPF.Join(() => {
                    try {
                        // The remaining time is computed from Finish on every tick, so a late tick
                        // does not add up to drift.
                        var timeSpan = Finish - DateTime.Now;
                        if (timeSpan <= TimeSpan.Zero) {
                            //  achievement
                            timingDisplayAmount.Text = HourSpan.Zero.ToString();
                            Stop();
                            Achievement.Award(Achievements.FinishEggTimer);

                            // Duration goes back to the first captured value, and clearing
                            // FreshDuration lets the next ResetDuration capture a new one.
                            Duration = FreshDuration.HasValue ? FreshDuration.Value : TimeSpan.Zero;
                            FreshDuration = null;
                            InfoDialog.Present(this, string.Format(Strings.Dialog_NoOwner_Caption, Strings.EggTimerFinished_Caption), Alert);
                        } else timingDisplayAmount.Text = HourSpan.FromTimeSpan(timeSpan).ToString();
                    } catch (Exception ex) { FatalErrorDialog.Present(ex); }
                });
            });
        }

        void Start() {
            // The first tick fires immediately, and later ticks follow every second.
            Timer.Change(TimeSpan.Zero, TimeSpan.FromSeconds(1));
            Running = true;
        }

        void Stop() {
            // An infinite due time and period suspend the timer without disposing it.
            Timer.Change(Timeout.Infinite, Timeout.Infinite);
            Running = false;
        }

        public void RefreshLocale() {
            FlowDirection = App.LocalizedFlowDirection;
            Title = string.Format(Strings.EggTimerDialog_Caption, Alert);
        }

        void Window_Closed(object sender, EventArgs e) {
            if (Timer != null) {
                Timer.Dispose();
                Timer = null;
            }
        }

        /// <summary>
        /// While running, stop pauses the timer and recomputes Duration. When the timer is already
        /// stopped, it closes the window.
        /// </summary>
        void stop_MouseUp(object sender, MouseButtonEventArgs e) {
            if (Running) {
                Stop();
                ResetDuration();
            }
            else Close();
        }

        void play_MouseUp(object sender, MouseButtonEventArgs e) {
            // A running timer is paused so that its Finish time can be edited. An idle timer
            // instead offers its last Duration as the default. If the settings dialog is
            // cancelled, the timer resumes only if it was running before.
            var wasRunning = Running;
            if (Running) Stop();
            EggTimerSettingsDialog.Result settings = null;
            if (wasRunning)
                settings = EggTimerSettingsDialog.Present(this, false, Alert, Finish);
            else
                settings = EggTimerSettingsDialog.Present(this, true, Alert, null, Duration);
            if (settings != null) {
                Alert = settings.Alert;
                Finish = settings.Finish;
                ResetDuration();
                RefreshLocale();
            }
            if (settings != null || wasRunning) Start();
        }

        void ResetDuration() {
            Duration = Finish - DateTime.Now;
            // Only the Milliseconds component is checked. For example, 4.3 s has Milliseconds of
            // 300, so it passes through ApplyGranularity at Second and then gains one second.
            if (Duration.Milliseconds > 0) {
                Duration = Duration.ApplyGranularity(TemporalGranularity.Second);
                Duration += TimeSpan.FromSeconds(1);
            }
            // FreshDuration is set only when it is empty, so it keeps the first duration until a
            // finish clears it.
            if (!FreshDuration.HasValue) FreshDuration = Duration;
        }
    }
}
