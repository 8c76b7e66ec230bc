using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Edits the RSS source of the ticker link it is given.
    /// </summary>
    public interface IRSSTickerSourceVM
    {
        TickerLinkedObject TickerLinkedObject { get; set; }
    }
}
