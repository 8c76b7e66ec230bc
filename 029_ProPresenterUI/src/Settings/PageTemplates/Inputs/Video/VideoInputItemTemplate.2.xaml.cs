/*
 * Declares a video-input subclass of InputListItemTemplate that adds no members of its own.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video
{
	public class VideoInputItemTemplate : InputListItemTemplate
	{
		public VideoInputItemTemplate() { }
	}
}
