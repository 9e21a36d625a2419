using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Resources;

namespace Garsalin
{
    /// <summary>
    /// A resource (string table) manager with more accessible properties (such as custom resource sets).
    /// </summary>
    public class DynamicResourceManager
        : ResourceManager
    {
        #region Properties

        /// <summary>
        /// Supply custom ResourceSets by Culture
        /// </summary>
        public Dictionary<CultureInfo, ResourceSet> CustomResourceSets { get; protected set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes this instance of DynamicResourceManager.
        /// </summary>
        /// <param name="customResourceSets">Custom ResourceSets by Culture</param>
        public DynamicResourceManager(Dictionary<CultureInfo, ResourceSet> customResourceSets)
        {
            // The dictionary is stored as given, not copied. It must not be null, because every
            // lookup dereferences it.
            CustomResourceSets = customResourceSets;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Retrieves a value by specifying the key
        /// </summary>
        /// <param name="name">The name of the resource in the string table</param>
        /// <returns>Returns the resource associated with the name</returns>
        public override string GetString(string name)
        {
            // Uses CurrentUICulture, following ResourceManager convention, not CurrentCulture.
            return GetString(name, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Retrieves a resource for a given culture
        /// </summary>
        /// <param name="name">Name of the resource</param>
        /// <param name="culture">Culture to use</param>
        /// <returns>The resource in the selected culture</returns>
        public override string GetString(string name, CultureInfo culture)
        {
            if (culture == null)
            {
                culture = CultureInfo.CurrentUICulture;
            }

            ResourceSet rs = null;

            // Keys match on CultureInfo equality, so "fr-FR" does not fall back to a "fr" set.
            // Only the "en" fallback below applies.
            if (CustomResourceSets.TryGetValue(culture, out rs))
            {
                string tval = rs.GetString(name);

                // A blank or whitespace value counts as missing.
                if (tval != null && tval.Trim().Length > 0)
                {
                    return tval;
                }

                rs = null;

                if (!CustomResourceSets.TryGetValue(new CultureInfo("en"), out rs))
                {
                    // No English set exists, so the blank or null value from the culture's own set
                    // is returned.
                    return tval;
                }

                // The English value is returned as is, even if blank.
                return rs.GetString(name);
            }
            else if (CustomResourceSets.TryGetValue(new CultureInfo("en"), out rs))
            {
                return rs.GetString(name);
            }

            // No matching set and no English set give null. ResourceManager's own resource lookup
            // is never used.
            return null;
        }

        #endregion
    }
}
