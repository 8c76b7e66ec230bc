/*
 * An immutable bundle for a link request: the PCO cue plus a presentation or visual media, where
 * PCOItemView fills one and leaves the other null.
 */
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;

namespace ProPresenter.UI.PCO
{
	public class PCOLinkParameters
	{
		public PresentationBase Presentation { get; }
		public VisualMedia Media { get; }
		public PCOCueBase PCOCue { get; }

		public PCOLinkParameters(PCOCueBase pcoCue, PresentationBase presentation, VisualMedia media)
		{
			Presentation = presentation;
			Media = media;
			PCOCue = pcoCue;
		}
	}
}
