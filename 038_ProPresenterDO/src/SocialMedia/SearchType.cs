/*
 * Search direction with explicit values: Newer is 0 and Older is 1.
 */
namespace ProPresenter.DO.SocialMedia
{
    public enum SearchType
    {
        Newer = 0,
        Older = 1,
    }
}
