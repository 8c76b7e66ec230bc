/*
 * Names of the presentation and the announcement, plus notes, as strings.
 */
namespace ProPresenter.DO.Slide.Links
{
    public interface IPresentationInfo
    {
        string PresentationName { get; }

        string AnnouncementName { get; }

        string Notes { get; }
    }
}
