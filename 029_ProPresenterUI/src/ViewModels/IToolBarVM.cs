using ProPresenter.DO.Looks;
using ProPresenter.UI.ViewModels.ProIntelligence;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Toolbar state. The audience and stage flags and the live look are read-only, and
    /// TriggerLookCommand is its one look command.
    /// </summary>
    public interface IToolBarVM : INotifyPropertyChanged
    {
        ICaptureVM CaptureVM { get; }
        bool IsAudienceEnabled { get; }
        bool IsStageEnabled { get; }
        LiveAudienceLook LiveLook { get; }
        IAudienceLookCollection Looks { get; }
        ICommand TriggerLookCommand { get; }

        /// <summary>
        /// Manages ProIntelligence toolbar UI state and interactions.
        /// </summary>
        IProIntelligenceToolbarVM ProIntelligence { get; }

        /// <summary>
        /// Opens the ProIntelligence panel.
        /// </summary>
        ICommand ShowProIntelligenceCommand { get; }
    }
}
