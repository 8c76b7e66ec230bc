/*
 * Lists the header views a presentation can show, including none.
 */
namespace ProPresenter.DO.Presentation;

public enum PresentationHeaderViewType
{
    None,
    Arrangements,
    Timeline,
    Notes
}
