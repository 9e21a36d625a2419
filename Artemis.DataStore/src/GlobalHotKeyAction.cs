/*
 * Which view the global hot key shows: the stopwatch or the task list.
 */
namespace Artemis.DataStore
{
	public enum GlobalHotKeyAction
	{
		ShowStopwatch,
		ShowTaskList
	}
}
