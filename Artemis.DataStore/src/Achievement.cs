/*
 * Defines an attribute that can only be placed on fields and tags each one with an achievement
 * category, a graphic type and a point value, plus the enum of categories it draws from.
 */
using System;

namespace Artemis.DataStore
{
  [AttributeUsage(AttributeTargets.Field)]
  public class AchievementAttribute : Attribute
  {
    public AchievementCategory Category
    {
      get;
      set;
    }

    public Type Graphic
    {
      get;
      set;
    }

    public int Points
    {
      get;
      set;
    }

    /// <summary>
    /// Leaves Category at None, Graphic null and Points zero unless named arguments in the
    /// attribute usage set them.
    /// </summary>
    public AchievementAttribute()
    {
    }

    public AchievementAttribute(AchievementCategory category, Type graphic, int points)
    {
      Category = category;
      Graphic = graphic;
      Points = points;
    }
  }

  public enum AchievementCategory
  {
    None,
    GettingStarted,
    Productivity,
    Management,
    TaskForce,
    PowerUser,
    IncredibleFeats
  }
}
