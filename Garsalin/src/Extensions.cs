using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

namespace Garsalin {

    public static partial class Extensions {

        /// <summary>Runs the action on each item, in order, at once.</summary>
        public static void Each<T>(this IEnumerable<T> items, Action<T> action) {
            foreach (var item in items) {
                action(item);
            }
        }

        /// <summary>Runs each action, in order.</summary>
        public static void Each(this IEnumerable<Action> actions) {
            foreach (var action in actions.ToArray()) {
                action();
            }
        }

        /// <summary>
        /// The index of the occurrence-th item that matches (1 is the first), or -1 when there are
        /// fewer matches.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> items, Func<T, bool> predicate, int occurrence = 1) {
            var index = 0;
            foreach (var item in items) {
                if (predicate(item) && --occurrence <= 0) return index;
                index++;
            }
            return -1;
        }

        /// <summary>The index of the first item that matches; when none does, -1, or an exception if required.</summary>
        public static int IndexOf<T>(this IEnumerable<T> items, Func<T, bool> predicate, bool required) {
            var index = items.IndexOf(predicate);
            if (index < 0 && required) throw new InvalidOperationException("No item matches.");
            return index;
        }

        /// <summary>The first type of that full name in the assemblies, or null.</summary>
        public static Type FirstByFullName(this IEnumerable<Assembly> assemblies, string fullName) {
            return assemblies.Select(a => a.GetType(fullName, false)).FirstOrDefault(t => t != null);
        }

        public static string PathCombine(this string path, params string[] paths) {
            return Path.Combine(new[] { path }.Concat(paths).ToArray());
        }

        /// <summary>Joins an address and a relative path with one slash between them.</summary>
        public static string PathCombineUnix(this string path, string relativePath) {
            return path.TrimEnd('/') + "/" + relativePath.TrimStart('/');
        }

        /// <summary>
        /// The exception's type, message and stack trace, then those of each inner exception, with
        /// the text that buildPathRegex matches (the build machine's source paths) taken out.
        /// </summary>
        public static string GetFullDetails(this Exception exception, Regex buildPathRegex = null) {
            var details = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException) {
                details.AppendFormat("{0}: {1}\r\n{2}\r\n\r\n", e.GetType().FullName, e.Message, e.StackTrace);
            }
            var text = details.ToString().TrimEnd();
            return buildPathRegex == null ? text : buildPathRegex.Replace(text, string.Empty);
        }

        /// <summary>The version as major.minor.build, as the program shows it.</summary>
        public static string ToValdenoStyleString(this Version version) {
            return string.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
        }

        static readonly DateTime SqlServerMinDate = new DateTime(1753, 1, 1), SqlServerMaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 997);

        /// <summary>Whether the date is empty or within the range a SQL Server datetime holds.</summary>
        public static bool IsSqlServerRangeConstrained(this DateTime? date) {
            return date == null || (date >= SqlServerMinDate && date <= SqlServerMaxDate);
        }

        /// <summary>The date moved into the range a SQL Server datetime holds.</summary>
        public static DateTime? ApplySqlServerRangeConstraint(this DateTime? date) {
            return date == null ? date : date < SqlServerMinDate ? SqlServerMinDate : date > SqlServerMaxDate ? SqlServerMaxDate : date;
        }

        /// <summary>Ctrl with the mouse wheel scales the window's content between half and three times.</summary>
        public static Window InstallZoom(this Window window) {
            var scale = new ScaleTransform(1, 1);
            window.PreviewMouseWheel += (s, e) => {
                var content = window.Content as FrameworkElement;
                if (content == null || Keyboard.Modifiers != ModifierKeys.Control) return;
                scale.ScaleX = scale.ScaleY = Math.Max(0.5, Math.Min(3, scale.ScaleX + (e.Delta > 0 ? 0.1 : -0.1)));
                content.LayoutTransform = scale;
                e.Handled = true;
            };
            return window;
        }

        /// <summary>Keeps the window within the screen's work area: no larger than it, and moved inside it once loaded.</summary>
        public static Window FitToScreen(this Window window) {
            var area = SystemParameters.WorkArea;
            window.MaxWidth = Math.Min(window.MaxWidth, area.Width);
            window.MaxHeight = Math.Min(window.MaxHeight, area.Height);
            window.Loaded += (s, e) => {
                window.Left = Math.Max(area.Left, Math.Min(window.Left, area.Right - window.ActualWidth));
                window.Top = Math.Max(area.Top, Math.Min(window.Top, area.Bottom - window.ActualHeight));
            };
            return window;
        }

        /// <summary>Extends the glass frame over the whole window where the desktop composes glass.</summary>
        public static void VistaGlass(this Window window) {
            Action apply = () => {
                bool enabled;
                var handle = new WindowInteropHelper(window).Handle;
                if (Environment.OSVersion.Version.Major < 6 || Windows.DwmIsCompositionEnabled(out enabled) != 0 || !enabled) return;
                window.Background = Brushes.Transparent;
                HwndSource.FromHwnd(handle).CompositionTarget.BackgroundColor = Colors.Transparent;
                var margins = new Windows.Margins { Left = -1, Right = -1, Top = -1, Bottom = -1 };
                Windows.DwmExtendFrameIntoClientArea(handle, ref margins);
            };
            if (new WindowInteropHelper(window).Handle != IntPtr.Zero) apply();
            else window.SourceInitialized += (s, e) => apply();
        }

        /// <summary>
        /// Converts the text, read in the current culture as its callers write it, to T and hands
        /// it to onSuccess; text that is null or does not convert calls onFailure instead.
        /// </summary>
        public static void ParseAs<T>(this string text, Action<T> onSuccess, Action onFailure = null) {
            T value;
            try {
                value = (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(null, CultureInfo.CurrentCulture, text);
            }
            catch (Exception) {
                if (onFailure != null) onFailure();
                return;
            }
            onSuccess(value);
        }

        /// <summary>The row's value in the column, or T's default where the column holds DBNull.</summary>
        public static T GetValue<T>(this DataRow row, int column) {
            return row.IsNull(column) ? default(T) : (T)row[column];
        }

        /// <summary>The row's value in the named column, or T's default where it holds DBNull.</summary>
        public static T GetValue<T>(this DataRow row, string column) {
            return row.IsNull(column) ? default(T) : (T)row[column];
        }

        /// <summary>The text as a format with the arguments put in, in the current culture.</summary>
        public static string FormatWith(this string format, params object[] args) {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }

        public static string ToHex(this byte[] bytes) {
            var builder = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes) {
                builder.Append(b.ToString("x2"));
            }
            return builder.ToString();
        }

        public static byte[] HexToByteArray(this string hex) {
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++) {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }
    }
}
