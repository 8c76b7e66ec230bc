/*
 * Kinds of plan entries, from the plan itself down to keys.
 */
namespace ProPresenter.DO.PCO;

public enum PCOItemType
{
    Plan,
    Header,
    Song,
    Media,
    Arrangement,
    Key
}
