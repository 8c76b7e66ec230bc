/*
 * Contract for the PCO live view. It exposes the consumer and organization, active and selected
 * plans, commands to link, unlink and import items, and authorization control. All link commands
 * share one LinkCommandParameters argument, while item commands act on a ProPresenterCue, and plan
 * import takes a PCOPlan.
 */
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.PCO;
using ProPresenter.UI.PresentationView;
using Pro.UI.Components;
using System.ComponentModel;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface IPCOLiveVM : INotifyPropertyChanged
    {
        IPCOConsumer PCOConsumer { get; }
        PCOOrganization PCOOrganization { get; }
        PCOObject ActivePlan { get; set; }
        PCOObject SelectedPlan { get; set; }

        ICommand LogoutCommand { get; }
        ICommand<LinkCommandParameters> LinkNewPresentationCommand { get; }
        ICommand<LinkCommandParameters> LinkImportCommand { get; }
        ICommand<LinkCommandParameters> LinkDocumentCommand { get; }
        ICommand<LinkCommandParameters> LinkMediaCommand { get; }
        ICommand<LinkCommandParameters> LinkDropFilesCommand { get; }
        ICommand<LinkCommandParameters> LinkSongSelectItemCommand { get; }
        ICommand<ProPresenterCue> UnlinkItemCommand { get; }
        ICommand<ProPresenterCue> OpenAttachmentsCommand { get; }
        ICommand<ProPresenterCue> OpenSearchCommand { get; }
        ICommand<PCOPlan> ImportPCOPlanCommand { get; }
        ICommand ShowPlanBrowserCommand { get; }
        /// <summary>
        /// Returns a Task so callers can await it. The bool callback is declared nullable, so
        /// passing null is allowed by the signature.
        /// </summary>
        Task EnsureAuthorized(Action<bool>? authorizedCallback);
        /// <summary>
        /// The IImportProcess argument is declared nullable. The cue, the imported item and the
        /// link source are not.
        /// </summary>
        void LinkImportedFile(PCOCueBase pcoCue, ImportedItem imported, IImportProcess? process, PlaceholderLinkSource linkSource);

        void ToggleAuthorization();
    }
}
