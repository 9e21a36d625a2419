/*
 * Maps a <time> element: one tracked interval with local start and end times, their taskForce
 * counterparts and identifiers, and notes as inner text.
 */
using System;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	[XmlType("time")]
	public class Time
	{
		#region Public Properties
		[XmlAttribute("taskForceTimeId")]
		public long TaskForceTimeId { get; set; } // taskForceTimeId
		/// <summary>
		/// Each end is an independent DateTime; an unset one defaults to DateTime.MinValue and is
		/// still written.
		/// </summary>
		[XmlAttribute("end")]
		public DateTime EndTime { get; set; } // end				
		[XmlAttribute("taskForceEnd")]
		public DateTime TaskForceEnd { get; set; } // taskForceEnd		
		[XmlText]
		public string Notes { get; set; } // nodetext			
		[XmlElement("taskForceNotes")]
		public string TaskForceNotes { get; set; } // taskForceNotes		
		[XmlAttribute("start")]
		public DateTime StartTime { get; set; } // start			
		[XmlAttribute("taskForceStart")]
		public DateTime TaskForceStartTime { get; set; } // taskForceStart		
		[XmlAttribute("taskForceId")]
		public long TaskForceId { get; set; } // taskForceId		
		#endregion
	}
}
