/*
 * Remote app target, either presentation slides or announcement slides.
 */
namespace ProPresenter.Controller.Remote.Apps;

public enum Destination
{
    Presentation,
    Announcement,
}
