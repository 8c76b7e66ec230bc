using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels
{
    #region TextTickerSourceVM Interface (Editor)
    /// <summary>
    /// Public API data exposed by TextTickerSourceVM.
    /// </summary>
    public interface ITextTickerSourceVM
    {
        /// <summary>
        /// The current LinkedObject (model item) that is being modified. 
        /// </summary>
        TickerLinkedObject TickerLinkedObject { get; set; }

        /// <summary>
        /// The current text displayed by the bound content. 
        /// </summary>
        string Text { get; set; }
    }
    #endregion
}
