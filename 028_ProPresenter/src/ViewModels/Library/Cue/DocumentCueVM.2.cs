using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Specialized;
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.Entity.Persistence;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Documents;
using Pro.DO.Storage;
using ProPresenter.UI.ViewModels.Library.Cue;
using RelativePath = Pro.DO.Storage.RelativePath;
using Pro.UI.DialogService;
using System.Reactive.Linq;
using System;

namespace ProPresenter.ViewModels.Library.Cue;

[Disposable]
public partial class DocumentCueVM : ObservableObject, IDocumentCueVM
{
    /// <summary>
    /// Changes to the cue's name are relayed as changes to Name through the generated property
    /// links, which are only set up at the end of the constructor.
    /// </summary>
    [PropertyLink(nameof(Name))]
    private readonly DocumentCue _documentCue;
    private readonly ILibraryCollection _libraries;
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILogger _logger;
    private readonly IPresentationAvailability _availability;
    private readonly IDisposable _availabilitySubscription;

    public DocumentCueVM(DocumentCue documentCue, ILibraryCollection libraries, IMessageDialogService messageDialogService,
        IPresentationAvailability availability, ILogger logger)
    {
        _documentCue = documentCue;
        _libraries = libraries;
        _messageDialogService = messageDialogService;
        _availability = availability;
        _logger = logger;

        // Re-evaluates the download badge when the local copy changes.
        _availabilitySubscription = availability.WhenChanged.Subscribe(_ =>
            OnPropertyChanged(nameof(IsDownloading)));

        // Runs before the view model listens for library changes, so the document action is
        // resolved against the libraries as they stand at construction.
        EnsureDocumentCueValid();

        //React to library collection changes
        libraries.LibraryCollectionChanged += Libraries_LibraryCollectionChanged;

        AddPropertyLinks();
    }

    public ProPresenter.DO.Cues.ProPresenterCue Cue => _documentCue;
    public IDocumentCue Document => _documentCue;
    public IDocumentAction DocumentAction => Document.DocumentAction;
    public IPresentationDescriptor? Descriptor => DocumentAction?.Descriptor;
    public CueType Type => Cue.Type;
    /// <summary>
    /// A document item never takes part in APlay, so both flags stay fixed at false.
    /// </summary>
    public bool IsAPlayBlocked => false;
    public bool IsAPlayItem => false;

    /// <summary>
    /// Empty when the action has no descriptor, so a binding never receives null.
    /// </summary>
    public string Name { get => Descriptor?.Name ?? string.Empty;
        set
        {
            //the incoming name makes no sense as a single file: it can't be a destination
            //path or anything a library would accept as a file name, so refuse the edit
            //outright with a proper response and keep the copy unrenamed
            if (LibraryHelper.IsInvalidManagedDocumentName(value))
            {
                _messageDialogService.ShowAlert(
                    LibraryHelper.InvalidManagedDocumentNameMessage(_localization, value));
                // Re-raises Name so the editor drops the refused text and shows the name that is
                // unchanged.
                RestoreEditedName();
                return;
            }

            // A loaded presentation can be renamed in place; only an unloaded copy has to go
            // through its library.
            if (_documentCue.DocumentAction.Presentation is not null)
            {
                Cue.Name = value;
                return;
            }

            //the copy's library may have since unregistered; refuse loudly so the user
            //knows their rename went nowhere instead of silently losing it
            RestoreEditedName();
            var library = _libraries.FindLibrary(_documentCue.LibraryName);
            if (library is null)
            {
                _logger.Error("Renaming {0} to {1} was dropped because no library holds it.",
                    new object[] { _documentCue.Name, value });
                _messageDialogService.ShowAlert(LibraryHelper.RenameRefusedMessage(_localization,
                    _documentCue.Name, value, DocumentRelocation.Failed));
                return;
            }

            // Started without waiting for it, so the setter returns before the rename has
            // finished.
            library.RenameUnloadedAsync(_documentCue, value).ExecuteAsync();
        }
    }

    public RelativePath? Path => Descriptor?.Path;
    /// <summary>
    /// Depends on the availability service, so it is re-raised from the WhenChanged subscription
    /// and not from the cue.
    /// </summary>
    public bool IsDownloading => _availability.IsDownloading(Descriptor?.ID, _documentCue.LogicalPath);

    private void RestoreEditedName()
    {
        //push the copy's unchanged name back through to the name editor
        OnPropertyChanged(nameof(Name));
    }

    private void Libraries_LibraryCollectionChanged(ILibrary library, NotifyCollectionChangedEventArgs args)
    {
        EnsureDocumentCueValid();
    }

    private void EnsureDocumentCueValid()
    {
        // Throws when the document has no action, so a cue without one fails at construction and
        // not later during display.
        _ = Document.DocumentAction.ThrowWhenNull();
        Document.DocumentAction.EnsureResolved(_libraries);
    }

    private readonly Pro.Localization.Services.ILocalization _localization = new Pro.Localization.Services.Localization();
}
