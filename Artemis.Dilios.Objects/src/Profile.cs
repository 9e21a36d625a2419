/*
 * Maps a <profile> element, the unit the config is made of. Scalar settings are attributes.
 * Columns, custom fields, rates, tasks and views are repeated child elements with no wrapper, and
 * each kind is gathered into its own list. The same shapes recur below it: Task holds Time and
 * CustomValue entries, and View repeats the column and sort settings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	[XmlType("profile")]
	public class Profile
	{
		#region Public Properties
		[XmlAttribute("clientAccessKey")]
		public Guid ClientAccessKey { get; set; } // clientAccessKey		
		[XmlElement("column")]
		public List<Column> Columns { get; set; } // column			*multiple	
		[XmlElement("customField")]
		public List<CustomField> CustomFields { get; set; } // customField		*multiple	
		[XmlAttribute("groupColumn")]
		public string GroupColumn { get; set; } // groupColumn		
		[XmlAttribute("name")]
		public string Name { get; set; } // name
		[XmlText]
		public string Notes { get; set; } // nodetext			*optional
		/// <summary>
		/// "rate" names both this attribute and the Rates child elements; XML keeps attributes and
		/// elements apart, so the two do not collide.
		/// </summary>
		[XmlAttribute("rate")]
		public string Rate { get; set; } // rate
		[XmlElement("rate")]
		public List<Rate> Rates { get; set; } // rate			*multiple	
		[XmlAttribute("searchTerm")]
		public string SearchTerm { get; set; } // searchTerm		
		[XmlAttribute("sortColumn")]
		public string SortColumn { get; set; } // sortColumn		
		/// <summary>
		/// Enums are written by member name, e.g. sortOrder="Descending"; text that matches no
		/// member fails deserialization, and an unset value is written as "None".
		/// </summary>
		[XmlAttribute("sortOrder")]
		public SortOrder SortOrder { get; set; } // sortOrder		
		[XmlAttribute("taskForceUrl")]
		public string TaskForceUrl { get; set; } // taskForceUrl		
		[XmlElement("task")]
		public List<Task> Tasks { get; set; } // task			*multiple	
		[XmlAttribute("timeSortColumn")]
		public string TimeSortColumn { get; set; } // timeSortColumn		
		[XmlAttribute("timeSortOrder")]
		public SortOrder TimeSortOrder { get; set; } // timeSortOrder		
		[XmlAttribute("timeTotalField")]
		public TimeTotalField TimeTotalField { get; set; } // timeTotalField		
		[XmlAttribute("twitterAccessToken")]
		public string TwitterAccessToken { get; set; } // twitterAccessToken	
		[XmlAttribute("twitterFormat")]
		public string TwitterFormat { get; set; } // twitterFormat		
		[XmlElement("view")]
		public List<View> Views { get; set; } // view				*multiple
		#endregion
	}
}
