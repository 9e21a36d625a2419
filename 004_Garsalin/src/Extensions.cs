using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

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

        /// <summary>The index of the first item that matches, or -1 when none does.</summary>
        public static int IndexOf<T>(this IEnumerable<T> items, Func<T, bool> predicate) {
            var index = 0;
            foreach (var item in items) {
                if (predicate(item)) return index;
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Converts the text to T and hands it to onSuccess; text that is null or does not convert
        /// calls onFailure instead.
        /// </summary>
        public static void ParseAs<T>(this string text, Action<T> onSuccess, Action onFailure = null) {
            T value;
            try {
                value = (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(text);
            }
            catch (Exception) {
                if (onFailure != null) onFailure();
                return;
            }
            onSuccess(value);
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
