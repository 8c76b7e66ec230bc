/*
 * Wraps a library document cue for display, taking name, path and availability from the descriptor
 * of the cue's document action. Renaming checks the new name first. If the presentation is loaded,
 * the new name is set on the cue directly. Otherwise the rename is handed to the library named by
 * the cue. Availability changes and library collection changes are relayed into property
 * notifications and into a fresh resolve of the document action.
 */
using System.Collections.Specialized;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Storage;
using Pro.UI.DialogService;
using Pro.Localization.Services;
using Pro.Entity.Persistence;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Documents;
using ProPresenter.UI.ViewModels.Library.Cue;
using System;
using System.Reactive.Linq;

namespace ProPresenter.ViewModels.Library.Cue
{
    [Disposable]
    public partial class DocumentCueVM : ObservableObject, IDocumentCueVM
    {
        private readonly ILibraryCollection _libraries;
        private readonly IMessageDialogService _messageDialogService;
        private readonly ILocalization _localization;
        private readonly ILogger _logger;
        private readonly IPresentationAvailability _availability;
        private readonly IDisposable _availabilitySubscription;

        /// <summary>
        /// AddPropertyLinks in the constructor sets up the link declared here, so it must run after
        /// this field is assigned.
        /// </summary>
        [PropertyLink(nameof(Name))]
        private readonly DocumentCue _documentCue;

        public ProPresenterCue Cue => _documentCue;

        public IDocumentCue Document => _documentCue;
        public ProPresenter.DO.Actions.IDocumentAction DocumentAction => Document.DocumentAction;
        /// <summary>
        /// This is null when the document action is null, so Name then reads as an empty string and
        /// Path as null.
        /// </summary>
        public IPresentationDescriptor Descriptor => DocumentAction?.Descriptor;
        public CueType Type => Cue.Type;

        public bool IsAPlayBlocked => false;

        public bool IsAPlayItem => false;

        public bool IsEditableHlsStream => false;

        public string Name
        {
            get => Descriptor?.Name ?? string.Empty;
            set
            {
                // A rejected name raises an alert and re-reads the held name, and nothing on the
                // cue changes.
                if (LibraryHelper.IsInvalidManagedDocumentName(value))
                {
                    _messageDialogService.ShowAlert(LibraryHelper.InvalidManagedDocumentNameMessage(_localization, value));
                    RestoreEditedName();
                    return;
                }
                // With the presentation loaded, the cue itself takes the new name at once.
                if (_documentCue.DocumentAction.Presentation is not null)
                {
                    Cue.Name = value;
                    return;
                }
                // For an unloaded document the editor is reset to the current name before the
                // rename is handed off.
                RestoreEditedName();
                // When no library matches the cue's library name, the rename is logged, reported
                // as a failed relocation and dropped.
                if (_libraries.FindLibrary(_documentCue.LibraryName) is not { } library)
                {
                    _logger.Error("Renaming {0} to {1} was dropped because no library holds it.", _documentCue.Name, value);
                    _messageDialogService.ShowAlert(LibraryHelper.RenameRefusedMessage(_localization, _documentCue.Name, value,
                        DocumentRelocation.Failed));
                    return;
                }
                // The setter does not wait for this rename to finish.
                library.RenameUnloadedAsync(_documentCue, value).ExecuteAsync();
            }
        }

        public RelativePath Path => Descriptor?.Path;

        [ObservableProperty]
        private bool _reflowTarget;

        [ObservableProperty]
        private bool _isSelected;

        /// <summary>
        /// Both flags are computed on each read from the availability service, using the descriptor
        /// ID, which may be null, and the cue's logical path.
        /// </summary>
        public bool IsDownloading => _availability.IsDownloading(Descriptor?.ID, _documentCue.LogicalPath);
        public bool IsUnavailable => _availability.IsUnavailable(_documentCue.LogicalPath);

        public DocumentCueVM(DocumentCue documentCue, ILibraryCollection libraries,
            IMessageDialogService messageDialogService, ILocalization localization,
            IPresentationAvailability availability, ILogger logger)
        {
            _documentCue = documentCue;
            _libraries = libraries;
            _messageDialogService = messageDialogService;
            _localization = localization;
            _availability = availability;
            _logger = logger;
            // Any availability change raises notifications for both flags, because neither value
            // is stored.
            _availabilitySubscription = availability.WhenChanged
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(IsDownloading));
                    OnPropertyChanged(nameof(IsUnavailable));
                });

            // The document action is checked and resolved against the libraries before the
            // collection-change handler is attached.
            EnsureDocumentCueValid();

            libraries.LibraryCollectionChanged += Libraries_LibraryCollectionChanged;

            AddPropertyLinks();
        }

        private void RestoreEditedName()
        {
            // Pop the editor back to the held value so the rejected input is not left on screen.
            OnPropertyChanged(nameof(Name));
        }

        /// <summary>
        /// A change in any library, of any kind, runs the same check again.
        /// </summary>
        private void Libraries_LibraryCollectionChanged(ILibrary library, NotifyCollectionChangedEventArgs args)
        {
            EnsureDocumentCueValid();
        }

        private void EnsureDocumentCueValid()
        {
            Document.DocumentAction.ThrowWhenNull();
            Document.DocumentAction.EnsureResolved(_libraries);
        }
    }
}
