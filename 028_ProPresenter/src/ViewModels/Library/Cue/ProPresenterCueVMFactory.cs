/*
 * Builds the matching cue view model for a given cue by switching on its runtime type, and hands
 * each view model only the services it takes. The services are captured once at construction and
 * shared by every view model the factory creates.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Logging;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.UI.ViewModels.Library.Cue;

namespace ProPresenter.ViewModels.Library.Cue;

/// <summary>
/// Contains methods associated with ProPresenter cue view model.
/// </summary>
public class ProPresenterCueVMFactory : IProPresenterCueVMFactory
{
    /// <summary>
    /// These are held for the lifetime of the factory and passed on to the view models it creates.
    /// Only DocumentCueVM receives the dialog, localization, availability and logger services.
    /// </summary>
    private readonly ILibraryCollection _libraries;
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;
    private readonly IPresentationAvailability _availability;
    private readonly ILogger _logger;
    private readonly IAPlaySignalProvider _signalProvider;

    /// <summary>
    /// Class constructor.
    /// </summary>
    public ProPresenterCueVMFactory(ILibraryCollection libraries, IMessageDialogService messageDialogService, ILocalization localization, IPresentationAvailability availability, ILogger logger, IAPlaySignalProvider signalProvider)
    {
        _libraries = libraries;
        _messageDialogService = messageDialogService;
        _localization = localization;
        _availability = availability;
        _logger = logger;
        _signalProvider = signalProvider;
    }

    /// <summary>
    /// Creates an instance of <see cref="IProPresenterCueVM"/> for provided ProPresenter cue.
    /// </summary>
    public IProPresenterCueVM Create(ProPresenterCue cue)
    {
        // Arms are tried from top to bottom, and the first type pattern that matches wins. That
        // order matters when one listed cue type derives from another. A cue matching no listed
        // type reaches the discard arm, which throws NotSupportedException naming its Type.
        return cue switch
        {
            DocumentCue documentCue => new DocumentCueVM(documentCue, _libraries, _messageDialogService, _localization, _availability, _logger),
            PCOCueBase pcoCue => new PcoCueVM(pcoCue, _libraries, _signalProvider),
            MediaCue mediaCue => new MediaCueVM(mediaCue, _signalProvider),
            PlaceholderCue placeholderCue => new PlaceholderCueVM(placeholderCue, _libraries, _signalProvider),
            HeaderCue headerCue => new HeaderCueVM(headerCue),
            _ => throw new NotSupportedException($"Cue type {cue.Type} is not supported by the factory."),
        };
    }
}
