/*
 * Calendar units from day to year, serialized as their 0-based positions.
 */
using System;

namespace Artemis.DataStore
{
	[Serializable]
	public enum DateUnitType
	{
		Day,
		Week,
		Month,
		Year
	}
}
