/*
 * Root of the XML document: a <config> element whose repeated <profile> children are read into
 * Profiles in document order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	[XmlRoot("config")]
	public class Config
	{
		#region Public Properties
		[XmlElement("profile")]
		public List<Profile> Profiles { get; set; } // profile			*multiple
		#endregion
	}
}
