using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Artemis.DataStore;
using Garsalin;

namespace Artemis.AggregateFunctions
{
	/// <summary>
	/// Calculates the average of an IEnumerable&lt;HourSpan&gt; (or IEnumerable&lt;T&gt; in conjunction
	/// with the selector) by (optionally applying a selector to) averaging the Ticks values of each
	/// HourSpan.
	/// </summary>
	public static class AggregateExtensions
	{
		/// <summary>
		/// Ticks are averaged as a double and truncated back to long, so a mean of 2.5 ticks
		/// becomes 2. Throws on null or empty input, unlike the nullable overload which returns
		/// null.
		/// </summary>
		public static HourSpan Average<T, THourSpan>(this IEnumerable<T> source, Func<T, HourSpan> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");
			// Count() enumerates the source once here and again for the average, so a lazily
			// evaluated source is walked twice.
			if (source.Count() == 0)
				throw new InvalidOperationException("source contains no elements");

			// Wouldn't it be absolutely GREAT if this were supported by the framework?

			return new HourSpan((long)source.Average(i => selector(i).Ticks));
		}

		/// <summary>
		/// Null durations are skipped rather than counted as zero: averaging 2h, null and 4h gives
		/// 3h, not 2h.
		/// </summary>
		public static HourSpan? Average<T, THourSpan>(this IEnumerable<T> source, Func<T, HourSpan?> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");

			// Apparently LINQ can't handle the implicit bool casting of the HourSpan nullable, so we have to use "HasValue" rather than simply "hs".

			IEnumerable<HourSpan?> initialResults = source.Select(selector).Where(hs => hs.HasValue);

			// A source that is empty or holds only nulls yields null instead of throwing.
			if (initialResults.Count() == 0)
				return null;

			return new HourSpan((long)initialResults.Average(hs => hs.Value.Ticks));
		}

		/// <summary>
		/// Each value is turned into a string and parsed with NumericValue, so any type whose text
		/// parses as a number takes part; values that do not parse are ignored, not counted as
		/// zero.
		/// </summary>
		public static double? AverageNumbers<T, TObject>(this IEnumerable<T> source, Func<T, TObject> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");
			// Unlike MaxNumber and MinNumber, an empty source throws here, while a source with no
			// parseable values returns null.
			if (source.Count() == 0)
				throw new InvalidOperationException("source contains no elements");

			// Apparently LINQ can't handle the implicit bool casting of the double nullable, so we have to use "HasValue" rather than simply "d".

			IEnumerable<double?> initialResults = source.Select(o => Convert.ToString(selector(o)).NumericValue()).Where(d => d.HasValue);

			if (initialResults.Count() == 0)
				return null;

			return initialResults.Average(d => d.Value);
		}

		/// <summary>
		/// Distinct runs before the filter, so null and blank strings drop out after deduplication.
		/// Strings that differ only by surrounding spaces still count separately.
		/// </summary>
		public static int CountDistinctValues<T, TObject>(this IEnumerable<T> source, Func<T, TObject> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");

			// If the "TObject" turns out to be a string, trim it before checking for nulls and empty strings.

			return source.Select(selector).Distinct().Count(o => o != null && (!(o is string) || o.ToString().Trim().Length > 0));
		}

		/// <summary>
		/// Null values and strings that are empty or all whitespace are not counted; every other
		/// value counts, including zero.
		/// </summary>
		public static int CountValues<T, TObject>(this IEnumerable<T> source, Func<T, TObject> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");

			// If the "TObject" turns out to be a string, trim it before checking for nulls and empty strings.

			return source.Select(selector).Count(o => o != null && (!(o is string) || o.ToString().Trim().Length > 0));
		}

		/// <summary>
		/// On an empty source this returns default(TObject), which is null for reference types and
		/// indistinguishable from a first value that is itself null.
		/// </summary>
		public static TObject FirstMember<T, TObject>(this IEnumerable<T> source, Func<T, TObject> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");

			// Don't throw an exception if source is empty (FirstOrDefault) because we may be processing
			// a group of files from the same project and if one project has zero elements it will cause the
			// others to bomb out.

			return source.Select(selector).FirstOrDefault();
		}

		public static TObject LastMember<T, TObject>(this IEnumerable<T> source, Func<T, TObject> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");

			// Don't throw an exception if source is empty (LastOrDefault) because we may be processing
			// a group of files from the same project and if one project has zero elements it will cause the
			// others to bomb out.

			return source.Select(selector).LastOrDefault();
		}

		/// <summary>
		/// The fold starts from 0, so if every duration is negative the result is zero rather than
		/// the largest negative value. Min has no seed and does not share this.
		/// </summary>
		public static HourSpan Max<T, THourSpan>(this IEnumerable<T> source, Func<T, HourSpan> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");
			if (source.Count() == 0)
				throw new InvalidOperationException("source contains no elements");

			return
				new HourSpan
				(
					source.Select(i => selector(i).Ticks).Aggregate(0L, (t1, t2) => (t1 > t2) ? t1 : t2)
				);
		}

		/// <summary>
		/// Nulls are ignored; an empty or all-null source returns null.
		/// </summary>
		public static HourSpan? Max<T, THourSpan>(this IEnumerable<T> source, Func<T, HourSpan?> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");

			// Apparently LINQ can't handle the implicit bool casting of the HourSpan nullable, so we have to use "HasValue" rather than simply "hs".

			IEnumerable<HourSpan?> initialResults = source.Select(selector).Where(hs => hs.HasValue);

			if (initialResults.Count() == 0)
				return null;

			return new HourSpan(initialResults.Max(hs => hs.Value.Ticks));
		}

		/// <summary>
		/// An empty source returns null here rather than throwing.
		/// </summary>
		public static double? MaxNumber<T, TObject>(this IEnumerable<T> source, Func<T, TObject> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");

			IEnumerable<double?> initialResults = source.Select(o => Convert.ToString(selector(o)).NumericValue()).Where(d => d.HasValue);

			if (initialResults.Count() == 0)
				return null;

			return initialResults.Max(d => d.Value);
		}

		/// <summary>
		/// Aggregate without a seed uses the first element, so negative durations are handled
		/// correctly.
		/// </summary>
		public static HourSpan Min<T, THourSpan>(this IEnumerable<T> source, Func<T, HourSpan> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");
			if (source.Count() == 0)
				throw new InvalidOperationException("source contains no elements");

			return
				new HourSpan
				(
					source.Select(i => selector(i).Ticks).Aggregate((t1, t2) => (t1 < t2) ? t1 : t2)
				);
		}

		public static HourSpan? Min<T, THourSpan>(this IEnumerable<T> source, Func<T, HourSpan?> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");

			// Apparently LINQ can't handle the implicit bool casting of the HourSpan nullable, so we have to use "HasValue" rather than simply "hs".

			IEnumerable<HourSpan?> initialResults = source.Select(selector).Where(hs => hs.HasValue);

			if (initialResults.Count() == 0)
				return null;

			return new HourSpan(initialResults.Min(hs => hs.Value.Ticks));
		}

		public static double? MinNumber<T, TObject>(this IEnumerable<T> source, Func<T, TObject> selector)
		{
			if (source == null)
				throw new InvalidOperationException("source is null");

			IEnumerable<double?> initialResults = source.Select(o => Convert.ToString(selector(o)).NumericValue()).Where(d => d.HasValue);

			if (initialResults.Count() == 0)
				return null;

			return initialResults.Min(d => d.Value);
		}

		/// <summary>
		/// Not declared as an extension method. A null source or a tick total beyond long range is
		/// not guarded.
		/// </summary>
		public static HourSpan Sum<T, THourSpan>(IEnumerable<T> source, Func<T, HourSpan> selector)
		{
			return new HourSpan(source.Sum(i => selector(i).Ticks));
		}

		/// <summary>
		/// Null durations add nothing, so an all-null or empty source sums to zero rather than
		/// null.
		/// </summary>
		public static HourSpan Sum<T, THourSpan>(IEnumerable<T> source, Func<T, HourSpan?> selector)
		{
			return new HourSpan(source.Select(selector).Sum(hs => (hs == null) ? 0L : hs.Value.Ticks));
		}

		/// <summary>
		/// Values that do not parse add 0.0, so an empty source or one with no numbers sums to 0
		/// rather than null.
		/// </summary>
		public static double SumNumbers<T, TObject>(IEnumerable<T> source, Func<T, TObject> selector)
		{
			// Apparently LINQ can't handle the implicit bool casting of the double nullable, so we have to use "HasValue" rather than simply "d".

			return source.Select(o => Convert.ToString(selector(o)).NumericValue()).Aggregate(0.0, (d1, d2) => d1 + (d2.HasValue ? d2.Value : 0.0));
		}
	}

	/// <summary>
	/// The grid looks up AggregateMethodName on ExtensionMethodsType by name, so each string must
	/// match a method in AggregateExtensions exactly.
	/// </summary>
	public class AverageNumbersFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "AverageNumbers"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	public class CountDistinctValuesFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "CountDistinctValues"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	public class CountValuesFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "CountValues"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	public class FirstMemberFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "FirstMember"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	/// <summary>
	/// "Average", "Max", "Min" and "Sum" each have a HourSpan and a HourSpan? overload; the
	/// overload picked depends on the column's member type.
	/// </summary>
	public class HourSpanAverageFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "Average"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	public class HourSpanMaxFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "Max"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	public class HourSpanMinFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "Min"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	public class HourSpanSumFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "Sum"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	public class LastMemberFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "LastMember"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	public class MaxNumberFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "MaxNumber"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	public class MinNumberFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "MinNumber"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}

	public class SumNumbersFunction : EnumerableSelectorAggregateFunction
	{
		protected override string AggregateMethodName { get { return "SumNumbers"; } }
		protected override Type ExtensionMethodsType { get { return typeof(AggregateExtensions); } }
	}
}
