/*
 * Bit flags for days, one bit each with Sunday lowest, so any set of days combines with OR.
 */
using System;

namespace Artemis.DataStore {
	[Flags, Serializable]
	public enum DayOfWeek {
		None = 0,
		Sunday = (1 << 0),
		Monday = (1 << 1),
		Tuesday = (1 << 2),
		Wednesday = (1 << 3),
		Thursday = (1 << 4),
		Friday = (1 << 5),
		Saturday = (1 << 6),
		/// <summary>
		/// Monday to Friday are bits 1 to 5, giving 62. Weekend is bits 0 and 6, giving 65.
		/// </summary>
		Weekdays = (Monday | Tuesday | Wednesday | Thursday | Friday),
		Weekend = (Saturday | Sunday)
	}
}
