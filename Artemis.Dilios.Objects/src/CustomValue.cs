/*
 * Maps a <customValue> name/value pair; Task uses this type for both its customValue and
 * tfCustomValue lists.
 */
using System;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	[XmlType("customValue")]
	public class CustomValue
	{
		#region Public Properties
		[XmlAttribute("name")]
		public string Name { get; set; } // name
		[XmlAttribute("value")]
		public string Value { get; set; } // value
		#endregion
	}
}
