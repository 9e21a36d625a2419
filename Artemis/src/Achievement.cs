/*
 * Records achievements in the shared App.Config list, shows a dialog for newly earned ones when
 * the config asks for it, and awards a mastery badge once every achievement in a contiguous range
 * of enum values has been earned. Points, graphic and category come from an AchievementAttribute
 * on the enum member, with defaults when it is absent. Names and texts come from resource keys
 * built from the four-digit enum value. GetStatus turns the whole enum into Achievement objects
 * for display.
 */
namespace Artemis {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Artemis.DataStore;
    using Artemis.VectorGraphics;
    using Garsalin = Garsalin.StringTableBase;

    public class Achievement {
        /// <summary>
        /// Guards the check-and-add and the mastery checks; .NET locks are reentrant, so the
        /// recursive Award calls made while holding it do not deadlock.
        /// </summary>
        private static object CheckLock = new object(); 

        public static void Award(DataStore.Achievements achievement) {
            // Decided inside the lock so that, when the same achievement is awarded twice, only
            // the call that actually added it goes on to show the dialog.
            bool achievementWasAlreadyAwarded = false;

            lock(CheckLock)
                if(!App.Config.Achievements.Contains(achievement))
                    App.Config.Achievements.Add(achievement);
                else achievementWasAlreadyAwarded = true;

            if(App.Config.AchievementsDisplayWhenEarned && !achievementWasAlreadyAwarded) {
                int points = GetPoints(achievement);
                // For value 7 the key is "Achievement_0007_Name"; a missing or whitespace-only
                // result in the current culture falls back to the invariant culture.
                string name = Garsalin.ResourceManager.GetString(
                    string.Format("Achievement_{0:0000}_Name", (int)achievement), Strings.Culture);
                if(name == null || name.Trim() == string.Empty)
                    name = Garsalin.ResourceManager.GetString(
                        string.Format("Achievement_{0:0000}_Name", (int)achievement), 
                        System.Globalization.CultureInfo.InvariantCulture);
                string description = Garsalin.ResourceManager.GetString(
                    string.Format("Achievement_{0:0000}_Text", (int)achievement), Strings.Culture);
                if(description == null || description.Trim() == string.Empty)
                    description = Garsalin.ResourceManager.GetString(
                        string.Format("Achievement_{0:0000}_Text", (int)achievement), 
                        System.Globalization.CultureInfo.InvariantCulture);
                // A zero-point achievement gets an empty points line rather than a "0 points"
                // text.
                string pointValue = (points > 0) ? String.Format(Strings.Achievement_Points, points) : string.Empty;

                // Shown outside the first lock, after the list has already been updated.
                AchievementDialog.Present(
                    GetGraphic(achievement),
                    name,
                    description,
                    pointValue);
            }

            // Each check builds every value from the range's first to last member inclusive, e.g.
            // first 20 and last 24 give Range(20, 5), which is 20 to 24. Except removes earned
            // ones, and a count of zero means all were earned, so each group's enum values must
            // stay contiguous. The recursive Award adds the badge, may show its dialog, and
            // repeats these checks, where the Contains test stops a second award.
            lock(CheckLock) {
                // If the user doesn't already have this achievement,
                // check other achievements to see if the user has now
                // earned some meta-achievement badge
                if(!App.Config.Achievements.Contains(Achievements.ProductivityMastery) &&
                    Enumerable.Range((int)Achievements.TimingSwitch, (int)Achievements.SelectTaskInStopwatch - (int)Achievements.TimingSwitch + 1)
                  .Cast<Achievements>().Except(App.Config.Achievements).Count() == 0) {
                    Award(Achievements.ProductivityMastery);
                }

                if(!App.Config.Achievements.Contains(Achievements.ManagementMastery) &&
                   Enumerable.Range((int)Achievements.ModifyMultipleTasks, (int)Achievements.ClearFilters - (int)Achievements.ModifyMultipleTasks + 1)
                  .Cast<Achievements>().Except(App.Config.Achievements).Count() == 0) {
                    Award(Achievements.ManagementMastery);
                }

                if(!App.Config.Achievements.Contains(Achievements.TaskForceMastery) &&
                    Enumerable.Range((int)Achievements.PairWithTaskForce, (int)Achievements.SendModificationToTaskForce - (int)Achievements.PairWithTaskForce + 1)
                  .Cast<Achievements>().Except(App.Config.Achievements).Count() == 0) {
                    Award(Achievements.TaskForceMastery);
                }

                if(!App.Config.Achievements.Contains(Achievements.PowerUserMastery) &&
                    Enumerable.Range((int)Achievements.CustomizeAggregates, (int)Achievements.UseGlobalHotKey - (int)Achievements.CustomizeAggregates + 1)
                  .Cast<Achievements>().Except(App.Config.Achievements).Count() == 0) {
                    Award(Achievements.PowerUserMastery);
                }

                if(!App.Config.Achievements.Contains(Achievements.UpAndRunning) &&
                    Enumerable.Range((int)Achievements.FirstLaunch, (int)Achievements.DiscoverAchievementList - (int)Achievements.FirstLaunch + 1)
                  .Cast<Achievements>().Except(App.Config.Achievements).Count() == 0) {
                    Award(Achievements.UpAndRunning);
                }
            }
        }

        private static Type GetGraphic(DataStore.Achievements achievement) {
            // Assumes the value is a named enum member, since members[0] is read without a length
            // check.
            System.Reflection.MemberInfo[] members = typeof(DataStore.Achievements).GetMember(achievement.ToString());
            AchievementAttribute[] attributes =
                members[0].GetCustomAttributes(typeof(AchievementAttribute), false).Cast<AchievementAttribute>().ToArray();
            if(attributes.Length > 0)
                return attributes[0].Graphic;

            // Fallback graphic type when the member has no AchievementAttribute.
            return typeof(Artemis.Controls.Grindstone);
        }

        private static int GetPoints(DataStore.Achievements achievement) {
            System.Reflection.MemberInfo[] members = typeof(DataStore.Achievements).GetMember(achievement.ToString());
            AchievementAttribute[] attributes =
                members[0].GetCustomAttributes(typeof(AchievementAttribute), false).Cast<AchievementAttribute>().ToArray();
            if(attributes.Length > 0)
                return attributes[0].Points;

            // Fallback of 10 points, the same default GetStatus uses.
            return 10;
        }

        public static IEnumerable<Achievement> GetStatus() {
            Type achievementsType = typeof(Achievements);
            // The query is deferred, so App.Config is read each time the result is enumerated.
            // Unearned zero-point achievements are filtered out, which keeps them hidden until
            // they are awarded.
            return from achievement in achievementsType.GetEnumValues().Cast<Achievements>()
                   let attributes = achievementsType.GetMember(achievement.ToString())[0]
                                        .GetCustomAttributes(typeof(AchievementAttribute), false)
                                        .Cast<AchievementAttribute>().ToArray()
                   let points = (attributes.Length > 0) ? attributes[0].Points : 10
                   let awarded = App.Config.Achievements.Contains(achievement)
                   where !(points == 0 && !awarded)
                   select new Achievement() {
                       // These lookups pass no culture, so the resource manager uses the current
                       // UI culture and has no invariant fallback like Award does. A category
                       // value of 3 reads "Achievement_Category_3".
                       Name = Garsalin.ResourceManager.GetString(
                              string.Format("Achievement_{0:0000}_Name", (int)achievement)),
                       Description = Garsalin.ResourceManager.GetString(
                              string.Format("Achievement_{0:0000}_Text", (int)achievement)),
                       Category = (attributes.Length > 0) ?
                              Garsalin.ResourceManager.GetString(
                                  string.Format("Achievement_Category_{0}", (int)attributes[0].Category)) :
                              Garsalin.ResourceManager.GetString("Achievement_Category_General"),
                       Graphic = (attributes.Length > 0) ?
                              System.Activator.CreateInstance(attributes[0].Graphic) :
                              new Artemis.Controls.Grindstone(),
                       Points = points,
                       Awarded = awarded,
                   };
        }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Category { get; set; }

        public int Points { get; set; }

        /// <summary>
        /// Holds a new instance of the attribute's graphic type, created by Activator on each
        /// enumeration, or a new Grindstone.
        /// </summary>
        public object Graphic { get; set; }

        /// <summary>
        /// Reflects the config at the moment the query was enumerated.
        /// </summary>
        public bool Awarded { get; set; }
    }
}
