/*
 * Maps a <view> element, a named layout with its own columns, grouping, search, sort settings and
 * task list size, repeating display attributes that Profile also carries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	[XmlType("view")]
	public class View
	{
		#region Public Properties
		[XmlElement("column")]
		public List<Column> Columns { get; set; } // column			*multiple	
		[XmlAttribute("groupColumn")]
		public string GroupColumn { get; set; } // groupColumn		
		[XmlAttribute("name")]
		public string Name { get; set; } // name
		[XmlAttribute("searchTerm")]
		public string SearchTerm { get; set; } // searchTerm		
		/// <summary>
		/// ShowTime is a string, so its text is kept as written and not parsed as a boolean.
		/// </summary>
		[XmlAttribute("showTime")]
		public string ShowTime { get; set; } // showTime			
		[XmlAttribute("sortColumn")]
		public string SortColumn { get; set; } // sortColumn		
		[XmlAttribute("sortOrder")]
		public SortOrder SortOrder { get; set; } // sortOrder		
		/// <summary>
		/// The size attributes are ints and are always written, as 0 when unset.
		/// </summary>
		[XmlAttribute("tlHeight")]
		public int TaskListHeight { get; set; } // tlHeight			
		[XmlAttribute("tlWidth")]
		public int TaskListWidth { get; set; } // tlWidth			
		[XmlAttribute("timeSortColumn")]
		public string TimeSortColumn { get; set; } // timeSortColumn		
		[XmlAttribute("timeSortOrder")]
		public SortOrder TimeSortOrder { get; set; } // timeSortOrder		
		#endregion
	}
}
