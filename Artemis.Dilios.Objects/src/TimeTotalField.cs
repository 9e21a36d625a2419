/*
 * Values of a profile's timeTotalField attribute; when unset the value is ActualTime, the zero
 * member.
 */
using System;
using System.Xml.Serialization;

namespace Artemis.Dilios.Objects
{
	[Serializable]
	public enum TimeTotalField
	{
		ActualTime,
		Estimate,
	}
}
