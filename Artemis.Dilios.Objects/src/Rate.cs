/*
 * Maps a <rate> element: a named billing rate with its hourly charge, block count and symbol.
 */
using System;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	[XmlType("rate")]
	public class Rate
	{
		#region Public Properties
		/// <summary>
		/// Doubles use the XML number format, so 1.5 reads the same on any machine culture.
		/// </summary>
		[XmlAttribute("blocks")]
		public double BlocksPerHour { get; set; } // blocks
		[XmlAttribute("charge")]
		public double HourlyCharge { get; set; } // charge
		[XmlAttribute("fixed")]
		public string Fixed { get; set; } // fixed
		[XmlAttribute("name")]
		public string Name { get; set; } // name
		[XmlAttribute("symbol")]
		public string Symbol { get; set; } // symbol
		#endregion
	}
}
