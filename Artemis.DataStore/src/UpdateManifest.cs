using System;
using System.Linq;
using System.Xml.Serialization;

namespace Artemis.DataStore
{
  /// <summary>
  /// Represents an update file served from the Portal. When the Portal
  /// is compared to a version of Artemis, components may differ in revision. This
  /// indicates that the user's current installation has known updates that should
  /// be downloaded to the computer. Components are named resources of the local
  /// installation.
  /// </summary>
  [XmlRoot("u")]
  public class UpdateManifest
  {
    /// <summary>
    /// Create a new instance of this object with values describing the software version
    /// and its components.
    /// </summary>
    public static UpdateManifest FromThisInstance()
    {
      UpdateManifest u = new UpdateManifest();
      // An installation built from this code reports Core at revision 18. Another manifest's
      // IsNewerThan lists Core against this one only if its Core revision is above 18.
      u.Components = new UpdateManifestComponent[] {
          new UpdateManifestComponent() { Name = "Core", Revision = 18 }
      };
      return u;
    }

    /// <summary>
    /// Serializable collection of components.
    /// </summary>
    [XmlElement("c")]
    public UpdateManifestComponent[] Components;

    /// <summary>
    /// Test if this instance represents newer content than the desired instance.
    /// </summary>
    /// <param name="u">The manifest to compare against.</param>
    /// <returns>The names of the components that are missing from or newer than those of <paramref name="u"/>.</returns>
    public string[] IsNewerThan(UpdateManifest u)
    {
      // Lists each component here that u lacks by exact, case-sensitive name or holds at a lower
      // revision; components only in u are ignored. Example: Core 18 against Core 17 gives Core;
      // against 18 or 19, nothing. Null Components here throws.
      return (from c in Components
              where
                (from uc in u.Components
                 where uc.Name == c.Name
                 select uc).Count() == 0
                || (from uc2 in u.Components
                    where uc2.Name == c.Name
                      && c.Revision > uc2.Revision
                    select uc2).Count() > 0
              select c.Name).ToArray();
    }
  }

  /// <summary>
  /// The revision number of a component (single DLL, DATASTORE.DLL, Artemis.exe, etc.)
  /// </summary>
  [XmlType("c")]
  public class UpdateManifestComponent
  {
    /// <summary>
    /// Component title such as "Core", "DataStore" etc.
    /// </summary>
    [XmlAttribute("n")]
    public string Name;
    /// <summary>
    /// Update revision number from this source code.
    /// </summary>
    [XmlAttribute("r")]
    public int Revision;
  }
}
