/*
 * Which running time figure the stopwatch shows, with NoDisplay at 0 showing nothing.
 */
using System;

namespace Artemis.DataStore
{
	[Serializable]
	public enum StopwatchDisplay
	{
		NoDisplay,
		CurrentTimeSegment,
		CurrentTaskToday,
		CurrentTaskTotal,
		AllTasksToday,
		CurrentTaskEstimateRemaining,
		WorkaholicDeterrentRemaining
	}
}
