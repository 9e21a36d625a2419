/*
 * Computes an hourly rate for one task by dividing a user-entered total charge by a duration, and
 * offers to save that rate and assign it to the task. The duration is either the task's total time
 * or the time logged inside the app's selected date range. Loading subscribes to range changes and
 * task updates or deletions, and unloading releases those subscriptions. The range total is
 * queried off the UI thread and handed back through Join. Task must be set before the window
 * loads, because loading and RefreshLocale read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Garsalin;

namespace Artemis {
    /// <summary>
    /// Interaction logic for CalculateRateDialog.xaml
    /// </summary>
    public partial class CalculateRateDialog : Window, Garsalin.ILocalized {
        /// <summary>
        /// Seconds summed by the last range query; stays Zero until the first query finishes.
        /// </summary>
        private HourSpan timeInRange = HourSpan.Zero;
        /// <summary>
        /// Item2 is the range start and Item3 the last included day; Item1 is not read here.
        /// </summary>
        private Tuple<Guid[], DateTime, DateTime> rangeSelection;

        /// <summary>
        /// Unsubscribe callbacks gathered in Window_Loaded and released in Window_Unloaded.
        /// </summary>
        private List<Action> releaseActions = new List<Action>();

        public CalculateRateDialog() {
            this.InitializeComponent();
        }

        public Task Task { get; set; }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            this.InstallZoom().VistaGlass();
            this.RefreshLocale();

            // The callback stores each new selection and re-queries; CurrentValue seeds the range
            // so the first query has one.
            var r = App.RangeSelection.Register(s => {
                rangeSelection = s;
                this.RefreshTimeInRange();
            });
            rangeSelection = r.CurrentValue;
            releaseActions.Add(r.Unregister);

            // Both handlers marshal to the UI thread: a delete that includes this task closes the
            // dialog, and an update replaces Task and refreshes the title and duration.
            releaseActions.AddRange(new Action[] {
                App.TaskInterlocker.RegisterParticipant(
                    onDelete: ids => Garsalin.WPF.Join(() => { if(ids.Contains(this.Task.Id)) Close(); })
                    ,onUpdate: ts => Garsalin.WPF.Join(() => {
                        var task = ts.FirstOrDefault(t => t.Id == this.Task.Id);
                        if(task != null) {
                            this.Task = task;
                            this.RefreshLocale();
                            this.RefreshTimeInRange();
                        }
                    })
                )
            });

            // Starting at 0.00 gives Refresh a parsable charge, so the rate shows 0.00 once a
            // nonzero duration arrives.
            totalCharge.Text = (0.0m).ToString("n2");
            this.RefreshTimeInRange();
        }

        private void RefreshTimeInRange() {
            Garsalin.WPF.Disjoin(() => {
                App.ExecuteDataStoreOperation(db => {
                    var t = HourSpan.Zero;
                    using(var command = db.CreateCommand()) {
                        // Each interval is clipped to the range before its seconds are summed, so
                        // partial overlaps count only partially: an interval from 08:00 to 12:00
                        // with a range starting at 10:00 adds 2 hours. COALESCE returns 0 when no
                        // rows match, so the cast to long succeeds.
                        command.CommandText = @"
SELECT
    COALESCE(SUM(CAST(DATEDIFF(s,
        CASE
            WHEN i.[Start] < @rangeStart
                THEN @rangeStart
            ELSE
                i.[Start]
        END,
        CASE
            WHEN i.[End] > @rangeEnd
                THEN @rangeEnd
            ELSE
                i.[End]
        END
    ) AS BIGINT)), 0)
FROM
    Times i
WHERE
    i.TaskId = @taskId
    AND i.[Start] <= @rangeEnd
    AND i.[End] >= @rangeStart
";
                        command.Parameters.Add("@rangeStart", SqlDbType.DateTime).Value = this.rangeSelection.Item2;
                        // One day is added so every moment of the final selected day falls inside
                        // the range.
                        command.Parameters.Add("@rangeEnd", SqlDbType.DateTime).Value = this.rangeSelection.Item3.AddDays(1);
                        command.Parameters.AddWithNullableValue("@taskId", this.Task.Id);
                        t = HourSpan.FromSeconds((long)command.ExecuteScalar());
                    }

                    Garsalin.WPF.Join(() => {
                        this.timeInRange = t;
                        this.Refresh();
                    });
                });
            });
        }

        private void Refresh() {
            // A null IsChecked counts as unchecked, so the task's total time is used.
            HourSpan dur =
timeConsideredRange.IsChecked ?? false
? this.timeInRange
: this.Task.TotalTime;
            duration.Content = dur;
            // A charge that fails to parse, or a zero duration that would divide by zero, shows
            // the not-calculable text and disables OK. For example, a charge of 150 over 2 hours
            // shows 75.00.
            totalCharge.Text.ParseAs<decimal>(charge => {
                if(dur == HourSpan.Zero) {
                    rate.Content = Strings.CalculateRateDialog_RateNotCalculable;
                    ok.IsEnabled = false;
                } else {
                    rate.Content = (charge / (decimal)dur.TotalHours).ToString("n2");
                    ok.IsEnabled = true;
                }
            },
            () => {
                rate.Content = Strings.CalculateRateDialog_RateNotCalculable;
                ok.IsEnabled = false;
            });
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e) {
            this.releaseActions.Each();
            // Clearing means a second unload does not release the subscriptions again.
            this.releaseActions.Clear();
        }

        public void RefreshLocale() {
            this.FlowDirection = App.LocalizedFlowDirection;

            Title = String.Format(Strings.CalculateRateDialog_Caption, this.Task.Name);
            timeConsidered.Header = Strings.CalculateRateDialog_TimeConsidered;
            timeConsideredRange.Content = Strings.CalculateRateDialog_TimeConsideredRange;
            timeConsideredTask.Content = Strings.CalculateRateDialog_TimeConsideredTask;
            durationLabel.Content = Strings.Label_Duration;
            totalChargeLabel.Content = Strings.Label_TotalCharge;
            rateLabel.Content = Strings.Label_Rate;
            ok.Content = Strings.Button_OK;
            cancel.Content = Strings.Button_Cancel;
        }

        public static void Present(Window owner, Task task) {
            Garsalin.WPF.Join(() => {
                // With no owner, the dialog shows in the taskbar and centers on the screen.
                var dialog = new CalculateRateDialog() {
                    Owner = owner,
                    ShowInTaskbar = owner == null,
                    Task = task,
                    WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
                };

                dialog.ShowDialog();
            });
        }

        private void timeConsideredRange_Checked(object sender, RoutedEventArgs e) {
            // Check events can fire while InitializeComponent runs, before Task and the controls
            // are ready.
            if(this.IsLoaded && this.IsVisible) {
                this.Refresh();
            }
        }

        private void timeConsideredTask_Checked(object sender, RoutedEventArgs e) {
            if(this.IsLoaded && this.IsVisible) {
                this.Refresh();
            }
        }

        private void totalCharge_TextChanged(object sender, TextChangedEventArgs e) {
            if(this.IsLoaded && this.IsVisible) {
                this.Refresh();
            }
        }

        private void ok_Click(object sender, RoutedEventArgs e) {
            // Picks the culture used by most cached rates, falling back to the UI culture when
            // none exist. A neutral result is replaced by the current culture, or by en-US if that
            // is neutral too.
            var rs = App.RateInterlocker.RetrieveFromCache().ToList();
            var preferredCulture =
                rs.Count > 0
                ? rs.GroupBy(r => r.Culture).OrderByDescending(c => c.Count()).Select(c => c.Key).First()
                : System.Threading.Thread.CurrentThread.CurrentUICulture;
            if(preferredCulture.IsNeutralCulture) {
                preferredCulture =
                    System.Globalization.CultureInfo.CurrentCulture.IsNeutralCulture
                    ? new System.Globalization.CultureInfo("en-US")
                    : System.Globalization.CultureInfo.CurrentCulture;
            }

            // Names count as taken when they match after trimming and lowercasing. The rate label
            // can be parsed here because OK is only enabled while it holds a formatted number.
            var newRate = RateDialog.PresentCreate(
                owner: this
                , nameInUsePredicate: n =>
                    App.RateInterlocker.RetrieveFromCache(r =>
                        r.Name.Trim().ToLower() == n.Trim().ToLower()
                    ).Any()
                , defaultCulture: preferredCulture
                , defaultCharge: Decimal.Parse((string)rate.Content)
            );

            if(newRate != null) {
                DialogResult = true;
                // Setting DialogResult closes the dialog first; the new rate is inserted and the
                // task's RateId reassigned off the UI thread.
                Garsalin.WPF.Disjoin(() => {
                    App.RateInterlocker.Insert(new Rate[] { newRate }, false);
                    App.TaskInterlocker.Update(
                        App.TaskInterlocker.Retrieve(
                            "a.Id = @taskId",
                            new Dictionary<string, object>
                            {
                                { "@taskId", this.Task.Id }
                            })
                            .Select(t => { t.RateId = newRate.Id; return t; }),
                        false
                    );
                });
            }
        }
    }
}
