using System;
using System.Linq;
using System.Windows.Data;

namespace Artemis.Converters {
    /// <summary>
    /// Converts a CustomField.Id to a CustomField.Name.
    /// </summary>
    /// <remarks>
    /// Use a cache for efficiency.
    /// </remarks>
    public class CustomFieldNameCacheConverter : IValueConverter {
        /// <summary>
        /// Throws if value is not a Guid or no cached field has that Id, since First requires a
        /// match.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture) {
            return App.CustomFieldInterlocker.RetrieveFromCache(cf => cf.Id == (Guid)value).First().Name;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
