/*
 * Shows time values as hours, minutes and seconds, or as decimal hours rounded to hundredths.
 */
namespace Artemis.DataStore
{
	public enum TimeValueDisplay
	{
		HoursMinutesSeconds,
		HoursRoundedToHundredths
	}
}
