/*
 * Extension helpers for grids, SQL parameters, time values and number parsing: one checks whether
 * a Telerik grid's filter descriptors would flip an item's visibility, two add SqlCe parameters
 * with null mapped to DBNull, and the ApplyGranularity overloads truncate DateTime, TimeSpan and
 * HourSpan values through the shared GetTimeToDiscard remainder. Each nullable overload passes
 * null through and otherwise delegates to its non-nullable twin.
 */
using System;
using System.Data.SqlServerCe;
using System.Linq;
using System.Linq.Expressions;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Artemis {

   public static class Extensions {

      /// <summary>
      /// True when the combined (ANDed) result of all filter descriptors disagrees with the item's current presence in
      /// Items, so the item would appear or disappear after re-filtering. With no descriptors it is
      /// always false.
      /// </summary>
      public static bool IsFilterStatusChanged<T>( this RadGridView gridView, T item ) {
         var wasShown = gridView.Items.Contains( item );
         var passes = true;

         for ( int i = 0; i < gridView.FilterDescriptors.Count; i++ ) {
            var param = Expression.Parameter( typeof(T) );
            // A fresh parameter is built and the descriptor's expression is compiled on every loop
            // pass, so the cost grows with the descriptor count on each call.
            var filterExpression = (Expression<Func<T, bool>>)Expression.Lambda( gridView.FilterDescriptors[i].CreateFilterExpression( param ), param );
            var check = filterExpression.Compile();
            // Stopping at the first failing descriptor is what makes the result an AND of all
            // descriptors.
            if ( !check( item ) ) {
               passes = false;
               break;
            }
         }

         // Requiring at least one descriptor makes an unfiltered grid report no change.
         return gridView.FilterDescriptors.Count > 0 && wasShown != passes;
      }

      public static void AddWithNullableValue<T>( this SqlCeParameterCollection parameters, string parameterName, Nullable<T> value ) where T : struct {
         // The cast to object gives both branches of the conditional a common type.
         parameters.AddWithValue( parameterName, value.HasValue ? (object)value.Value : DBNull.Value );
      }

      public static void AddWithNullableValue( this SqlCeParameterCollection parameters, string parameterName, object value ) {
         parameters.AddWithValue( parameterName, value == null ? DBNull.Value : value );
      }

      /// <summary>
      /// Returns ticks modulo the granularity's numeric value; with a value of 100 and ticks 1,234,
      /// the remainder 34 is discarded, leaving 1,200. For negative ticks C# keeps the sign, so
      /// -1,234 becomes -1,200, rounding toward zero.
      /// </summary>
      static TimeSpan GetTimeToDiscard( long ticks, TemporalGranularity granularity ) { return TimeSpan.FromTicks( ticks % (long)granularity ); }

      public static DateTime ApplyGranularity( this DateTime dt, TemporalGranularity to = TemporalGranularity.Second ) {
         return dt.Subtract( GetTimeToDiscard( dt.Ticks, to ) );
      }

      public static DateTime? ApplyGranularity( this DateTime? dt, TemporalGranularity to = TemporalGranularity.Second ) {
         return dt.HasValue ? (DateTime?)dt.Value.ApplyGranularity( to ) : null;
      }

      public static TimeSpan ApplyGranularity( this TimeSpan ts, TemporalGranularity to = TemporalGranularity.Second ) {
         return ts.Subtract( GetTimeToDiscard( ts.Ticks, to ) );
      }

      public static TimeSpan? ApplyGranularity( this TimeSpan? ts, TemporalGranularity to = TemporalGranularity.Second ) {
         return ts.HasValue ? (TimeSpan?)ts.Value.ApplyGranularity( to ) : null;
      }

      public static HourSpan ApplyGranularity( this HourSpan hs, TemporalGranularity to = TemporalGranularity.Second ) {
         // The remainder is converted to HourSpan so it can be subtracted from an HourSpan.
         return hs.Subtract( (HourSpan)GetTimeToDiscard( hs.Ticks, to ) );
      }

      public static HourSpan? ApplyGranularity( this HourSpan? hs, TemporalGranularity to = TemporalGranularity.Second ) {
         return hs.HasValue ? (HourSpan?)hs.Value.ApplyGranularity( to ) : null;
      }

      /// <summary>
      /// The number the text reads as in the current culture, or null when it is blank or no
      /// number.
      /// </summary>
      public static double? NumericValue( this string text ) {
         double value;
         // Float plus AllowThousands accepts signs, surrounding whitespace, a decimal point, an
         // exponent and group separators.
         return double.TryParse( text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture, out value ) ? (double?)value : null;
      }

   }

}
