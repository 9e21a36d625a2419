/*
 * A value type that wraps a TimeSpan and counts and shows durations in total hours rather than
 * days, so 30 hours reads as 30:00:00 instead of 1.06:00:00. Each arithmetic, comparison and
 * conversion member passes work to the wrapped TimeSpan and wraps the result again, and implicit
 * conversions both ways let it mix freely with TimeSpan. Parse reads the culture time separator
 * that ToString writes, as well as a colon.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using Artemis.DataStore;

namespace Artemis
{
    [Serializable]
    [ComVisible(true)]
    [TypeConverter(typeof(HourSpanConverter))]
    public struct HourSpan : IComparable, IComparable<HourSpan>, IEquatable<HourSpan>
    {
        /// <summary>
        /// These limits come from TimeSpan, so Add or Subtract past them throws OverflowException
        /// just as TimeSpan arithmetic does.
        /// </summary>
        public static readonly HourSpan MaxValue = new HourSpan(TimeSpan.MaxValue);
        public static readonly HourSpan MinValue = new HourSpan(TimeSpan.MinValue);
        public static readonly HourSpan Zero = new HourSpan(TimeSpan.Zero);

        /// <summary>
        /// This is the only field, and every member reads it or builds a new value from it; a
        /// default HourSpan holds TimeSpan.Zero.
        /// </summary>
        private TimeSpan Value;

        public HourSpan(int hours, int minutes, int seconds)
        {
            // TimeSpan normalizes out-of-range parts, so (30, 0, 0) stores one day and six hours,
            // which Hours then reports as 30.
            Value = new TimeSpan(hours, minutes, seconds);
        }

        public HourSpan(int hours, int minutes, int seconds, int milliseconds)
        {
            // This TimeSpan constructor takes days first, so hours are split with / and %: 30
            // becomes 1 day and 6 hours, and -30 becomes -1 day and -6 hours, keeping the sign the
            // same on both parts.
            Value = new TimeSpan(hours / 24, hours % 24, minutes, seconds, milliseconds);
        }

        public HourSpan(long ticks)
        {
            Value = new TimeSpan(ticks);
        }

        public HourSpan(TimeSpan ts)
        {
            Value = ts;
        }

        public HourSpan Add(HourSpan hs)
        {
            return new HourSpan(Value + hs.Value);
        }

        public static int Compare(HourSpan h1, HourSpan h2)
        {
            // The implicit conversion to TimeSpan lets both HourSpans go straight to
            // TimeSpan.Compare.
            return TimeSpan.Compare(h1, h2);
        }

        public int CompareTo(object obj)
        {
            if (obj is HourSpan)
            {
                return Value.CompareTo(((HourSpan)obj).Value);
            }
            else
            {
                throw new ArgumentException("value is not an HourSpan.");
            }
        }

        public int CompareTo(HourSpan other)
        {
            return Value.CompareTo(other.Value);
        }

        public HourSpan Duration()
        {
            return new HourSpan(Value.Duration());
        }

        public static HourSpan FromTimeSpan(TimeSpan ts)
        {
            return new HourSpan(ts);
        }

        public override bool Equals(object obj)
        {
            // It also matches a boxed TimeSpan of the same length, not only a boxed HourSpan.
            return (obj is HourSpan && ((HourSpan)obj).Value == Value) || (obj is TimeSpan && (TimeSpan)obj == Value);
        }

        public bool Equals(HourSpan other)
        {
            return Value.Equals(other.Value);
        }

        public static HourSpan FromHours(double value)
        {
            return new HourSpan(TimeSpan.FromHours(value));
        }

        public static HourSpan FromMilliseconds(double value)
        {
            return new HourSpan(TimeSpan.FromMilliseconds(value));
        }

        public static HourSpan FromMinutes(double value)
        {
            return new HourSpan(TimeSpan.FromMinutes(value));
        }

        public static HourSpan FromSeconds(double value)
        {
            return new HourSpan(TimeSpan.FromSeconds(value));
        }

        public static HourSpan FromTicks(long value)
        {
            return new HourSpan(TimeSpan.FromTicks(value));
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public int Hours
        {
            // Whole days are folded back into hours. Both parts share the value's sign, so -30
            // hours gives -1 * 24 + -6 = -30.
            get { return Value.Days * 24 + Value.Hours; }
        }

        public int Milliseconds
        {
            get { return Value.Milliseconds; }
        }

        public int Minutes
        {
            get { return Value.Minutes; }
        }    

        public HourSpan Negate()
        {
            return new HourSpan(Value.Negate());
        }

        public static HourSpan Parse(string s)
        {
            // Split always returns at least one element, so data[0] exists even for an empty
            // string. A null string throws here. The culture's time separator, which ToString
            // writes, is read as well as ':'.
            string[] data = s.Split(new[] { ":", CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator }, StringSplitOptions.None);
            int hours;
            int minutes = 0;
            int seconds = 0;
            // Only fields made of integers are handled here. Text such as "1.06:00:00" or
            // "0:30:15.5" fails a TryParse and falls through to TimeSpan.Parse.
            if (int.TryParse(data[0], out hours))
            {
                // Missing minute or second fields stay zero, and any fourth field is ignored.
                if ((data.Length < 2 || int.TryParse(data[1], out minutes))
                    && (data.Length < 3 || int.TryParse(data[2], out seconds)))
                {
                    // The text check catches "-0:30", where hours parse as 0 and the sign would be
                    // lost. Minutes and seconds are then forced negative, so "-1:30" gives -90
                    // minutes rather than -30.
                    if (hours < 0 || data[0].Trim().StartsWith("-"))
                    {
                        minutes = Math.Abs(minutes) * -1;
                        seconds = Math.Abs(seconds) * -1;
                    }
                    // Hours are split into days as in the four-argument constructor, so "30:15"
                    // gives 1 day, 6 hours and 15 minutes.
                    return new HourSpan(new TimeSpan(hours / 24, hours % 24, minutes, seconds));
                }
            }
                
            // TimeSpan.Parse throws FormatException when it cannot read s either.
            return new HourSpan(TimeSpan.Parse(s));
        }

        public int Seconds
        {
            get { return Value.Seconds; }
        }

        public HourSpan Subtract(HourSpan hs)
        {
            return new HourSpan(Value.Subtract(hs.Value));
        }

        public long Ticks
        {
            get { return Value.Ticks; }
        }

        public override string ToString()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            DateTimeFormatInfo dateFormat = culture.DateTimeFormat;
            // The floor of the absolute TotalHours folds in days, minutes and seconds are padded
            // to two digits, and milliseconds are dropped. For example, 30 h 5 m 7 s gives
            // "30:05:07" with a colon separator. The sign is added below.
            string result = string.Format("{0}{3}{1:00}{3}{2:00}", Math.Floor(Math.Abs(Value.TotalHours)), Math.Abs(Value.Minutes), Math.Abs(Value.Seconds), dateFormat.TimeSeparator);
            // Any negative tick count gets a sign, even one under a second that prints as 0:00:00.
            if (Value.TotalHours < 0d)
            {
                NumberFormatInfo numberFormat = culture.NumberFormat;
                // Patterns 0 to 4 put the culture negative sign in parentheses, in front, in front
                // with a space, after, or after with a space.
                switch (numberFormat.NumberNegativePattern)
                {
                    case 0:
                        result = string.Format("({0})", result);
                        break;
                    case 1:
                        result = string.Format("{1}{0}", result, numberFormat.NegativeSign);
                        break;
                    case 2:
                        result = string.Format("{1} {0}", result, numberFormat.NegativeSign);
                        break;
                    case 3:
                        result = string.Format("{0}{1}", result, numberFormat.NegativeSign);
                        break;
                    case 4:
                        result = string.Format("{0} {1}", result, numberFormat.NegativeSign);
                        break;
                }
            }
            return result;
        }

        public string ToString(TimeValueDisplay display)
        {
            switch (display)
            {
                case TimeValueDisplay.HoursRoundedToHundredths:
                    // The current culture sets the decimal separator. One hour thirty minutes
                    // gives "1.50" where the separator is a period.
                    return TotalHours.ToString("0.00");
                default:
                    // Every other display value falls back to the hours:minutes:seconds form.
                    return ToString();
            }
        }

        public double TotalHours
        {
            get { return Value.TotalHours; }
        }

        public double TotalMilliseconds
        {
            get { return Value.TotalMilliseconds; }
        }

        public double TotalMinutes
        {
            get { return Value.TotalMinutes; }
        }

        public double TotalSeconds
        {
            get { return Value.TotalSeconds; }
        }

        public static bool TryParse(string s, out HourSpan result)
        {
            // Accepts only TimeSpan syntax, unlike Parse, save that a bare integer is read as
            // hours, as Parse reads it. "30:15" fails here because the hour field exceeds 23, so
            // callers needing hour totals over a day should use Parse.
            if (int.TryParse(s, out int hours))
            {
                // A bare integer means whole hours, so "30" gives 30 hours rather than TimeSpan's
                // 30 days.
                result = FromHours(hours);
                return true;
            }
            if (TimeSpan.TryParse(s, out TimeSpan t))
            {
                result = new HourSpan(t);
                return true;
            }
            else
            {
                // On failure the out value is zero.
                result = new HourSpan();
                return false;
            }
        }

        public static bool operator !=(HourSpan h1, HourSpan h2)
        {
            return h1.Value != h2.Value;
        }

        public static HourSpan operator -(HourSpan h)
        {
            return h.Negate();
        }

        public static HourSpan operator -(HourSpan h1, HourSpan h2)
        {
            return h1.Subtract(h2);
        }

        public static HourSpan operator +(HourSpan h)
        {
            return h;
        }

        public static HourSpan operator +(HourSpan h1, HourSpan h2)
        {
            return h1.Add(h2);
        }

        public static bool operator <(HourSpan h1, HourSpan h2)
        {
            return h1.Value < h2.Value;
        }

        public static bool operator <=(HourSpan h1, HourSpan h2)
        {
            return h1.Value <= h2.Value;
        }

        public static bool operator ==(HourSpan h1, HourSpan h2)
        {
            return h1.Value == h2.Value;
        }

        public static bool operator >(HourSpan h1, HourSpan h2)
        {
            return h1.Value > h2.Value;
        }

        public static bool operator >=(HourSpan h1, HourSpan h2)
        {
            return h1.Value >= h2.Value;
        }

        /// <summary>
        /// Both conversions keep the exact tick count, so nothing is lost going either way.
        /// </summary>
        public static implicit operator TimeSpan(HourSpan hs)
        {
            return hs.Value;
        }

        public static implicit operator HourSpan(TimeSpan ts)
        {
            return new HourSpan(ts);
        }
    }
}
