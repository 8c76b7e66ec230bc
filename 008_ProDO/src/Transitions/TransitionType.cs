/*
 * Names the kind of transition, matching the standard, favorite and recent collections of a set.
 */
namespace Pro.DO.Transitions
{
    public enum TransitionType
    {
        Standard, Favorite, Recent
    }
}
