/*
 * Event data pairing a newly created presentation's DocumentCue with whether it should be
 * activated.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.PresentationLibrary
{
    public class NewPresentationEventArgs
    {
        public DocumentCue Document { get; }

        /// <summary>
        /// Defaults to true and, unlike Document, can be set, so code that receives the event can
        /// change it.
        /// </summary>
        public bool ShouldActivate { get; set; } = true;

        public NewPresentationEventArgs(DocumentCue document)
        {
            Document = document;
        }
    }
}
