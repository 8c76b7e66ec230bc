/*
 * Contract for a PCO live-plan view model. It exposes the consumer and organization and the active
 * and selected plans. Commands link a cue to a new presentation, an import, a document, media,
 * dropped files or a song item; they can also unlink a cue, open its attachments or a search,
 * import a plan and show the plan browser.
 */
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Import;
using ProPresenter.DO.PCO;
using ProPresenter.UI.PresentationView;
using System.Threading.Tasks;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    using System;
    using System.ComponentModel;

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
        /// The authorization result reaches the caller only through the Action&lt;bool&gt;
        /// callback, because the returned Task carries no value.
        /// </summary>
        Task EnsureAuthorized(Action<bool> authorizedCallback);
        /// <summary>
        /// Takes the PCO cue, the imported item, the import process that produced it and a link
        /// source from the analytics namespace.
        /// </summary>
        void LinkImportedFile(PCOCueBase pcoCue, ImportedItem imported, IImportProcess process, ProPresenter.DO.Analytics.PlaceholderLinkSource linkSource);
        void ToggleAuthorization();
    }
}
