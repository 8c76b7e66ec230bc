/*
 * Immutable record of the presentation name, announcement name and notes, stored exactly as
 * passed, so any of them may be null.
 */
namespace ProPresenter.DO.Slide.Links
{
    public class PresentationInfo : IPresentationInfo
    {
        public string PresentationName { get; }
        public string AnnouncementName { get; }
        public string Notes { get; }

        public PresentationInfo(
            string presentationName,
            string announcementName,
            string notes)
        {
            PresentationName = presentationName;
            AnnouncementName = announcementName;
            Notes = notes;
        }
    }
}
