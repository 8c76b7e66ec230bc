using ProPresenter.DO.Slide.Links;
using Pro.Common.Time;
using System.ComponentModel;
using System.Linq;

namespace ProPresenter.UI.ViewModels
{
    #region TickerTextLinkVM Interface (Editor)
    /// <summary>
    /// Public API data exposed by TickerTextLinkVM.
    /// </summary>
    public interface ITickerTextLinkVM : INotifyPropertyChanged
    {
        /// <summary>
        /// VM for text ticker.
        /// </summary>
        ITextTickerSourceVM TextTickerSourceVM { get; }

        /// <summary>
        /// VM for RSS ticker.
        /// </summary>
        IRSSTickerSourceVM RSSTickerSourceVM { get; }

        /// <summary>
        /// VM for file ticker.
        /// </summary>
        IFileTickerSourceVM FileTickerSourceVM { get; }

        /// <summary>
        /// The speed of the text ticker.
        /// </summary>
        TimeSlice TickerSpeed { get; set; }

        /// <summary>
        /// When true, the ticker keeps playing until the next item is shown. 
        /// </summary>
        bool TickerLoopEnabled { get; set; }

        /// <summary>
        /// The delay between each pass of the ticker.
        /// </summary>
        TimeSlice TickerLoopDelay { get; set; }

        /// <summary>
        /// When in RSS mode, the delimiter separates the strings.
        /// </summary>
        string TickerDelimiter { get; set; }

        /// <summary>
        /// Type of ticker the user is currently editing.
        /// </summary>
        TickerSourceType TickerSourceType { get; set; }

        /// <summary>
        /// Is the item from the same source that is currently being edited?
        /// </summary>
        bool IsValidTickerSource { get; }
    }
    #endregion
}
