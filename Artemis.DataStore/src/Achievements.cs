/*
 * Defines the fixed set of achievements. Each member carries an Achievement attribute with a
 * category, a vector graphic type from Artemis.VectorGraphics or Artemis.DataStore.Collage, and an
 * integer. Members are grouped by category. Each group's first member has an explicit number equal
 * to the value the implicit count would already give, so the values run from 1 to 61 with no gaps.
 */
using System;
using Artemis.VectorGraphics;
using Artemis.DataStore.Collage;

namespace Artemis.DataStore {
	/// <summary>
	/// Serializable, so stored achievements are their integers. Renumbering a member or inserting
	/// one mid-group moves every later implicit value in that group until the next explicit number.
	/// </summary>
	[Serializable]
	public enum Achievements {
		/// <summary>
		/// The third argument is 10 in the first four groups and 20 in the power user group. The
		/// three Mastery members that close their groups take 50, and PowerUserMastery takes 100.
		/// The incredible feats use 0.
		/// </summary>
		[Achievement(AchievementCategory.GettingStarted,typeof(BoxDisc),10)] FirstLaunch=1,
		[Achievement(AchievementCategory.GettingStarted,typeof(DatabaseDisk),10)] CreateDatabase,
		[Achievement(AchievementCategory.GettingStarted,typeof(Clipboard),10)] FirstTask,
		[Achievement(AchievementCategory.GettingStarted,typeof(Stopwatch),10)] FirstTimingStart,
		[Achievement(AchievementCategory.GettingStarted,typeof(PowerDrill),10)] FirstCustomField,
		[Achievement(AchievementCategory.GettingStarted,typeof(Funnel),10)] FirstFilter,
		[Achievement(AchievementCategory.GettingStarted,typeof(FileCard),10)] FirstGrouping,
		[Achievement(AchievementCategory.GettingStarted,typeof(PieChart),10)] FirstReport,
		[Achievement(AchievementCategory.GettingStarted,typeof(Trophy),10)] DiscoverAchievementList,
		[Achievement(AchievementCategory.GettingStarted,typeof(Check),10)] UpAndRunning,

		// productivity
		[Achievement(AchievementCategory.Productivity,typeof(MusicNotes),10)] TimingSwitch=11,
		[Achievement(AchievementCategory.Productivity,typeof(NinjaStar),10)] Multitasking,
		[Achievement(AchievementCategory.Productivity,typeof(HardHat),10)] TimeOneHourStraight,
		[Achievement(AchievementCategory.Productivity,typeof(Rocket),10)] QuickTaskEntry,
		[Achievement(AchievementCategory.Productivity,typeof(CartoonStopwatchRed),10)] CreateTaskInStopwatch,
		[Achievement(AchievementCategory.Productivity,typeof(Tomato),10)] Pomodoro,
		[Achievement(AchievementCategory.Productivity,typeof(Bang),10)] TaskRapidCompletion,
		[Achievement(AchievementCategory.Productivity,typeof(Quiet),10)] PresentationMode,
		[Achievement(AchievementCategory.Productivity,typeof(SlipperySurfaceSign),10)] MoveTimedSegment,
		[Achievement(AchievementCategory.Productivity,typeof(PenAndStickies),10)] AddTimeNoteInStopwatch,
		[Achievement(AchievementCategory.Productivity,typeof(ConfusedMan),10)] ComplexAwayArrangement,
		[Achievement(AchievementCategory.Productivity,typeof(CrosswalkWait),10)] DeferredAwayArrangement,
		[Achievement(AchievementCategory.Productivity,typeof(PotStylus),10)] NotesInAwayArrangement,
		[Achievement(AchievementCategory.Productivity,typeof(Alarm),10)] FinishEggTimer,
		[Achievement(AchievementCategory.Productivity,typeof(Compass),10)] SelectTaskInStopwatch,
		[Achievement(AchievementCategory.Productivity,typeof(OliveWreath),50)] ProductivityMastery,

		// management
		[Achievement(AchievementCategory.Management,typeof(MultipleTasks),10)] ModifyMultipleTasks=27,
		[Achievement(AchievementCategory.Management,typeof(RecycleArrows),10)] SelectTasksForSelectedTime,
		[Achievement(AchievementCategory.Management,typeof(DeskLampDisk),10)] SaveView,
		[Achievement(AchievementCategory.Management,typeof(DeskLamp),10)] RestoreView,
		[Achievement(AchievementCategory.Management,typeof(MultipleGroups),10)] MultiGroupTasks,
		[Achievement(AchievementCategory.Management,typeof(CartoonEraser),10)] MoveTime,
		[Achievement(AchievementCategory.Management,typeof(LifePreserver),10)] GapDetector,
		[Achievement(AchievementCategory.Management,typeof(CoffeeCup),10)] EnableBreakTime,
		[Achievement(AchievementCategory.Management,typeof(Factory),10)] EnableProductivityProdding,
		[Achievement(AchievementCategory.Management,typeof(BriefcaseClock),10)] EnableWorkaholicDeterrent,
		[Achievement(AchievementCategory.Management,typeof(Megaphone),10)] EnableTaskAlerts,
		[Achievement(AchievementCategory.Management,typeof(FireworksGreen),10)] ShowTimeEndColumn,
		[Achievement(AchievementCategory.Management,typeof(HourglassClock),10)] QuicklyAddTime,
		[Achievement(AchievementCategory.Management,typeof(DollarBills),10)] CreateRate,
		[Achievement(AchievementCategory.Management,typeof(CartoonBroom),10)] ClearFilters,
		[Achievement(AchievementCategory.Management,typeof(CowboyHat),50)] ManagementMastery,

		// taskforce
		[Achievement(AchievementCategory.TaskForce,typeof(Fellowship),10)] PairWithTaskForce=43,
		[Achievement(AchievementCategory.TaskForce,typeof(CartoonSaxaphone),10)] SubmitCustomFieldToTaskForce,
		[Achievement(AchievementCategory.TaskForce,typeof(RuffledMap),10)] SubmitTaskToTaskForce,
		[Achievement(AchievementCategory.TaskForce,typeof(CartoonClockPaper),10)] SubmitTimeToTaskForce,
		[Achievement(AchievementCategory.TaskForce,typeof(CartoonManager),10)] SendModificationToTaskForce,
		[Achievement(AchievementCategory.TaskForce,typeof(OlympicRowing),50)] TaskForceMastery,

		// power user
		[Achievement(AchievementCategory.PowerUser,typeof(Evolution),20)] CustomizeAggregates=49,
		[Achievement(AchievementCategory.PowerUser,typeof(DatabaseExport),20)] ChangeDatabaseViaShell,
		[Achievement(AchievementCategory.PowerUser,typeof(Gear),20)] TriggerAdvancedDataEntry,
		[Achievement(AchievementCategory.PowerUser,typeof(FlashDrive),20)] OpenDatabaseNotOnFixedDisk,
		[Achievement(AchievementCategory.PowerUser,typeof(AlarmSave),20)] LaunchEggTimerPreset,
		[Achievement(AchievementCategory.PowerUser,typeof(DocumentBox),20)] DuplicateMoreThanOneTask,
		[Achievement(AchievementCategory.PowerUser,typeof(CartoonPaintBrush),20)] PasteMoreThanOneTask,
		[Achievement(AchievementCategory.PowerUser,typeof(MergeSign),20)] MergeTime,
		[Achievement(AchievementCategory.PowerUser,typeof(StopwatchSearch),20)] ManuallyShowStopwatchWhileNotTiming,
		/// <summary>
		/// Fully qualified because using System also brings System.Console into scope, which would
		/// make the bare name ambiguous.
		/// </summary>
		[Achievement(AchievementCategory.PowerUser,typeof(Artemis.VectorGraphics.Console),20)] UseGlobalHotKey,
		[Achievement(AchievementCategory.PowerUser,typeof(Katana),100)] PowerUserMastery,

		// incredible feats
		[Achievement(AchievementCategory.IncredibleFeats,typeof(Soldier),0)] UpgradeFromGS2=60,
		[Achievement(AchievementCategory.IncredibleFeats,typeof(Troops),0)] GS3BetaTester
	}
}
