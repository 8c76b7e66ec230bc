/*
 * Two-value content kind, image or video, in the Welcome namespace.
 */
namespace ProPresenter.UI.ViewModels.Welcome
{
	public enum ContentType
	{
		Image,
		Video,
	}
}
