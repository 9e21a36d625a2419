/*
 * Maps a <task> element. Most settings appear in a local form and a taskForce-prefixed form.
 * Tracked intervals are nested <time> elements, and custom field values come in two lists,
 * customValue and tfCustomValue, which share the CustomValue type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	[XmlType("task")]
	public class Task
	{
		#region Public Properties
		/// <summary>
		/// DateTime attributes are always written; an unset date defaults to DateTime.MinValue and
		/// is written as that value, not omitted.
		/// </summary>
		[XmlAttribute("complete")]
		public DateTime Complete { get; set; } // complete			
		[XmlAttribute("taskForceComplete")]
		public DateTime TaskForceComplete { get; set; } // taskForceComplete	
		[XmlAttribute("computer")]
		public string Computer { get; set; } // computer			
		[XmlElement("customValue")]
		public List<CustomValue> CustomValues { get; set; } // customValue		*multiple	
		[XmlElement("tfCustomValue")]
		public List<CustomValue> TaskForceCustomValues { get; set; } // tfCustomValue		*multiple	
		[XmlAttribute("due")]
		public DateTime Due { get; set; } // due				
		[XmlAttribute("dueAlerted")]
		public string DueAlerted { get; set; } // dueAlerted			
		[XmlAttribute("taskForceDue")]
		public DateTime TaskForceDue { get; set; } // taskForceDue		
		[XmlAttribute("estimate")]
		public string Estimate { get; set; } // estimate			
		[XmlAttribute("estimateAlerted")]
		public string EstimateAlerted { get; set; } // estimateAlerted		
		[XmlAttribute("taskForceEstimate")]
		public string TaskForceEstimate { get; set; } // taskForceEstimate	
		[XmlAttribute("focused")]
		public string Focused { get; set; } // focused			
		[XmlAttribute("name")]
		public string Name { get; set; } // name				
		[XmlAttribute("taskForceName")]
		public string TaskForceName { get; set; } // taskForceName		
		/// <summary>
		/// Notes is the element's own text, while TaskForceNotes below is a separate child element;
		/// both can be present because the element already mixes text with children.
		/// </summary>
		[XmlText]
		public string Notes { get; set; } // nodetext			
		[XmlElement("taskForceNotes")]
		public string TaskForceNotes { get; set; } // taskForceNotes		
		[XmlAttribute("process")]
		public string Process { get; set; } // process			
		[XmlAttribute("rate")]
		public string Rate { get; set; } // rate				
		[XmlAttribute("taskForceId")]
		public long TaskForceId { get; set; } // taskForceId		
		[XmlElement("time")]
		public List<Time> Times { get; set; } // time				*multiple	
		[XmlAttribute("window")]
		public string Window { get; set; } // window			
		#endregion
	}
}
