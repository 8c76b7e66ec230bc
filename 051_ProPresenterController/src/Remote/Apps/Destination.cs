/*
 * Two targets for remote app actions: presentation or announcement.
 */
namespace ProPresenter.Controller.Remote.Apps;

public enum Destination
{
    Presentation,
    Announcement
}
