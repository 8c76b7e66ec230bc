/*
 * Exposes a single settable source type for a countdown link.
 */
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels
{
    public interface ICountdownSourceVM
    {
        SourceType Source { get; set; }
    }
}
