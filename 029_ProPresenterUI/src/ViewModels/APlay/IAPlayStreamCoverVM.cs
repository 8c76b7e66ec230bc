using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.APlay
{
    /// <summary>
    /// View model describing how a live APlay stream cover
    /// should be presented within the UI.
    /// </summary>
    public interface IAPlayStreamCoverVM : INotifyPropertyChanged, IDisposable
    {
        bool IsCovered { get; }

        string Title { get; }

        string Detail { get; }

        bool HasDetail { get; }

        /// <summary>
        /// Buttons on the cover. Each has its own title, primary flag and command.
        /// </summary>
        IReadOnlyList<IAPlayStreamCoverActionVM> Actions { get; }
    }

    /// <summary>
    /// View model for a single action on a stream cover.
    /// </summary>
    public interface IAPlayStreamCoverActionVM
    {
        string Title { get; }

        bool IsPrimary { get; }

        ICommand Command { get; }
    }
}
