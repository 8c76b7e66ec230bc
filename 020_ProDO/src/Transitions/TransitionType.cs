/*
 * Lists the three transition collections: standard, favorite and recent.
 */
namespace Pro.DO.Transitions
{
    public enum TransitionType
    {
        Standard,

        Favorite,

        Recent,
    }
}
