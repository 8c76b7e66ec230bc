/*
 * Layouts for the presentation view: Thumbnail is 0, EasyView 1 and List 2.
 */
namespace ProPresenter.UI.PresentationView;

public enum PresentationViewType
{
	Thumbnail = 0,
	EasyView,
	List
}
