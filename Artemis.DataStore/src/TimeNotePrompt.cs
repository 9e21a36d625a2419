/*
 * When to prompt for a time note: never, on start, on stop, or on either.
 */
namespace Artemis.DataStore
{
	public enum TimeNotePrompt
	{
		Never,
		StartTiming,
		StopTiming,
		StartOrStopTiming
	}
}
