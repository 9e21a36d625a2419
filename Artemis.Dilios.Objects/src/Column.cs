/*
 * Maps a <column> element whose name and width attributes describe one displayed column of a
 * profile or view.
 */
using System;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	[XmlType("column")]
	public class Column
	{
		#region Public Properties
		[XmlAttribute("name")]
		public string Name { get; set; } // name
		/// <summary>
		/// Width is an int, so it is always written, as 0 when unset.
		/// </summary>
		[XmlAttribute("width")]
		public int Width { get; set; } // width
		#endregion
	}
}
