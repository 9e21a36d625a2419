/*
 * Maps a <customField> element. Its attributes pair local settings (name, patterns, default) with
 * taskForce-prefixed counterparts, and its inner text becomes Description.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	[XmlType("customField")]
	public class CustomField
	{
		#region Public Properties
		/// <summary>
		/// XmlText puts the element's own text content here, not a child element; it stays null
		/// when the element has no text.
		/// </summary>
		[XmlText]
		public string Description { get; set; } // nodetext			*optional
		[XmlAttribute("formatPattern")]
		public string FormatPattern { get; set; } // formatPattern
		[XmlAttribute("taskForceFormatPattern")]
		public string TaskForceFormatPattern { get; set; } // taskForceFormatPattern
		[XmlAttribute("matchPattern")]
		public string MatchPattern { get; set; } // matchPattern
		[XmlAttribute("taskForceMatchPattern")]
		public string TaskForceMatchPattern { get; set; } // taskForceMatchPattern
		[XmlAttribute("name")]
		public string Name { get; set; } // name
		[XmlAttribute("localDefault")]
		public string LocalDefault { get; set; } // localDefault		
		[XmlAttribute("taskForceName")]
		public string TaskForceName { get; set; } // taskForceName		
		[XmlAttribute("removeMatch")]
		public string RemoveMatch { get; set; } // removeMatch		
		[XmlAttribute("taskForceRemoveMatch")]
		public string TaskForceRemoveMatch { get; set; } // taskForceRemoveMatch		
		/// <summary>
		/// A long is a value type, so this attribute is always written, as 0 when never assigned,
		/// while the string attributes are left out when null.
		/// </summary>
		[XmlAttribute("taskForceId")]
		public long TaskForceId { get; set; } // taskForceId		
		#endregion
	}
}
