/*
 * A user control for editing a duration with three Telerik numeric spinners (hours, minutes and
 * seconds). It exposes the duration as a Value dependency property that binds two-way and raises a
 * direct routed ValueChanged event. When a spinner is edited, the TimeSpan is rebuilt and pushed
 * into ValueProperty. The property's change callback writes the value back into the spinners and
 * sets updatingSpinners while it does so, which stops a feedback loop. Days are folded into the
 * hours spinner, so the control has no separate day field.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

namespace Artemis.Controls
{
	public partial class TimeSpanPicker : UserControl
	{
		/// <summary>
		/// True while the property callback is writing to the spinners, so their ValueChanged
		/// handlers do not set ValueProperty again.
		/// </summary>
		private bool updatingSpinners;

		public TimeSpanPicker()
		{
			this.InitializeComponent();
		}

		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			// Sets the separators from the current culture's time separator, so the display
			// matches the user's locale.
			string timeSeparator = CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;
			this.sep1.Text = timeSeparator;
			this.sep2.Text = timeSeparator;

			// Spinner handlers are attached on Loaded and removed on Unloaded, so spinner edits
			// reach ValueProperty only while the control is loaded.
			this.hours.ValueChanged += new EventHandler<RadRangeBaseValueChangedEventArgs>(hours_ValueChanged);
			this.minutes.ValueChanged += new EventHandler<RadRangeBaseValueChangedEventArgs>(minutes_ValueChanged);
			this.seconds.ValueChanged += new EventHandler<RadRangeBaseValueChangedEventArgs>(seconds_ValueChanged);
		}

		void hours_ValueChanged(object sender, RadRangeBaseValueChangedEventArgs e)
		{
			if (this.updatingSpinners)
				return;
			// Rebuilds the TimeSpan from all three spinners; ValueProperty's coercion and change
			// callback then run on the result.
			this.SetValue(TimeSpanPicker.ValueProperty, this.Value);
		}

		void minutes_ValueChanged(object sender, RadRangeBaseValueChangedEventArgs e)
		{
			if (this.updatingSpinners)
				return;
			this.SetValue(TimeSpanPicker.ValueProperty, this.Value);
		}

		void seconds_ValueChanged(object sender, RadRangeBaseValueChangedEventArgs e)
		{
			if (this.updatingSpinners)
				return;
			this.SetValue(TimeSpanPicker.ValueProperty, this.Value);
		}

		private void UserControl_Unloaded(object sender, RoutedEventArgs e)
		{
			// Removing a newly created delegate works because delegates compare equal when their
			// target and method match.
			this.hours.ValueChanged -= new EventHandler<RadRangeBaseValueChangedEventArgs>(hours_ValueChanged);
			this.minutes.ValueChanged -= new EventHandler<RadRangeBaseValueChangedEventArgs>(minutes_ValueChanged);
			this.seconds.ValueChanged -= new EventHandler<RadRangeBaseValueChangedEventArgs>(seconds_ValueChanged);
		}


		#region Events

		/// <summary>
		/// Direct routing means only handlers attached to this control receive the event; it does
		/// not bubble.
		/// </summary>
		public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Direct, typeof(RoutedPropertyChangedEventHandler<TimeSpan>), typeof(TimeSpanPicker));

		public event RoutedPropertyChangedEventHandler<TimeSpan> ValueChanged
		{
			add
			{
				this.AddHandler(TimeSpanPicker.ValueChangedEvent, value);
			}
			remove
			{
				this.RemoveHandler(TimeSpanPicker.ValueChangedEvent, value);
			}
		}

		protected void OnValueChanged(RoutedPropertyChangedEventArgs<TimeSpan> e)
		{
			this.RaiseEvent(e);
		}

		protected void OnValueChanged(TimeSpan oldValue, TimeSpan newValue)
		{
			OnValueChanged(new RoutedPropertyChangedEventArgs<TimeSpan>(oldValue, newValue, TimeSpanPicker.ValueChangedEvent));
		}

		#endregion

		#region DependencyProperties

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(TimeSpan), typeof(TimeSpanPicker),
            new FrameworkPropertyMetadata(TimeSpan.Zero, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (obj, e) =>
                {
                    if (object.ReferenceEquals(null, obj))
                        return;
                    TimeSpanPicker target = (obj as TimeSpanPicker);

                    TimeSpan oldValue = (TimeSpan)e.OldValue;
                    TimeSpan newValue = (TimeSpan)e.NewValue;

                    // The spinners are rewritten only when the value changed, but the event below
                    // is raised either way.
                    if (oldValue != newValue)
                    {
                        target.updatingSpinners = true;
                        try
                        {
                            // Days fold into the hours spinner, so 1 day 2 h 30 min gives hours =
                            // 26 and minutes = 30.
                            target.hours.Value = (newValue.Days * 24) + newValue.Hours;
                            target.minutes.Value = newValue.Minutes;
                            target.seconds.Value = newValue.Seconds;
                        }
                        finally
                        {
                            target.updatingSpinners = false;
                        }
                    }

                    target.OnValueChanged(oldValue, newValue);
                }, (obj, value) =>
                {
                    // Coercion replaces a negative duration with its absolute value, so -01:30:00
                    // is stored as 01:30:00.
                    TimeSpan newValue = (TimeSpan)value;
                    newValue = newValue < TimeSpan.Zero
                        ? newValue.Negate()
                        : newValue;

                    return newValue;
                }));

		public TimeSpan Value
		{
			get
			{
				// Hours above 23 are split back into days, so 26 gives 1 day and 2 hours. An empty
				// (null) spinner counts as 0, and fractional spinner values are truncated by the
				// int cast.
				int day = ((int)(this.hours.Value ?? 0d)) / 24;
				int hour = ((int)(this.hours.Value ?? 0d)) % 24;
				int minute = ((int)(this.minutes.Value ?? 0d));
				int second = ((int)(this.seconds.Value ?? 0d));

				TimeSpan timespan = new TimeSpan(day, hour, minute, second);

				return timespan;
			}
			set
			{

				// The setter only updates the spinners; ValueProperty changes through their
				// ValueChanged handlers, and only while the control is loaded. Parts below a
				// second are dropped.
				this.hours.Value = (value.Days * 24) + value.Hours;
				this.minutes.Value = value.Minutes;
				this.seconds.Value = value.Seconds;
			}
		}

		#endregion
	}
}
