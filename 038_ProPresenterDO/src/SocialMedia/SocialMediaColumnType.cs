/*
 * Three column kinds: master, search results and approved, with master as the default.
 */
namespace ProPresenter.DO.SocialMedia
{
    public enum SocialMediaColumnType
    {
        SocialMediaMasterColumn,
        SocialMediaSearchResultsColumn,
        SocialMediaApprovedColumn
    }
}
