/*
 * Wraps a placeholder cue for display, exposing its name, link state, document action, path and
 * media state as view-model properties. The constructor resolves the cue's document action against
 * the library collection when the cue is linked. It repeats that resolution each time the library
 * collection reports a change. A signal provider supplies the blocked state of the media action,
 * and when its Signals property changes the view model raises a change for IsAPlayBlocked so
 * bindings read it again.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Storage;
using Pro.UI.DialogService;
using ProPresenter.DO.Actions;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.Library.Cue;

namespace ProPresenter.ViewModels.Library.Cue;

[Disposable]
public partial class PlaceholderCueVM : ObservableObject, IPlaceholderCueVM
{
    /// <summary>
    /// Each attribute pairs a property name on the model with a property on this view model.
    /// MediaAction appears twice because both IsAPlayBlocked and IsHlsStream are derived from it.
    /// </summary>
    [PropertyLink(nameof(ProPresenterCue.Name), nameof(Name))]
    [PropertyLink(nameof(PlaceholderCue.IsLinked), nameof(IsLinked))]
    [PropertyLink(nameof(DocumentCue.DocumentAction), nameof(DocumentAction))]
    [PropertyLink(nameof(DocumentCue.Path), nameof(Path))]
    [PropertyLink(nameof(PlaceholderCue.MediaAction), nameof(IsAPlayBlocked))]
    [PropertyLink(nameof(PlaceholderCue.MediaAction), nameof(IsHlsStream))]
    private readonly PlaceholderCue _placeholder;
    private readonly ILibraryCollection _libraries;
    private readonly IAPlaySignalProvider _signalProvider;

    /// <inheritdoc />
    public ProPresenterCue Cue => Placeholder;

    public PlaceholderCue Placeholder => _placeholder;

    /// <inheritdoc />
    public PlaceholderAction PlaceholderAction
    {
        get
        {
            // Guards against a missing action before returning it, so callers of this property do
            // not receive a null.
            Placeholder.PlaceholderAction.ThrowWhenNull();
            return Placeholder.PlaceholderAction;
        }
    }

    /// <summary>
    ///     The type of the cue.
    /// </summary>
    public CueType Type => Cue.Type;

    /// <inheritdoc />
    public bool IsAPlayBlocked => _signalProvider.IsBlocked(_placeholder.MediaAction);

    /// <inheritdoc />
    public bool IsAPlayItem => false;

    /// <inheritdoc />
    public bool IsHlsStream => Placeholder.MediaAction?.Media is HlsStreamMedia;

    /// <summary>
    ///     The cue name.
    /// </summary>
    public string Name
    {
        get => Cue.Name;
        // Writes straight through to the cue; no separate copy of the name is kept here.
        set => Cue.Name = value;
    }

    /// <inheritdoc />
    public bool IsLinked => _placeholder.IsLinked;

    /// <inheritdoc />
    public IDocumentCue Document => _placeholder;

    /// <inheritdoc />
    public IDocumentAction? DocumentAction => _placeholder.DocumentAction;

    /// <inheritdoc />
    public IPresentationDescriptor? Descriptor => DocumentAction?.Descriptor;

    [ObservableProperty]
    private bool _reflowTarget;

    [ObservableProperty]
    private bool _isSelected;

    /// <inheritdoc />
    public bool IsDownloading => false;

    /// <summary>
    ///     The relative path of the cue document, excluding extension.
    /// </summary>
    public RelativePath Path => _placeholder.Path;

    /// <summary>
    ///     Constructs a new instance of <see cref="PlaceholderCueVM" />.
    /// </summary>
    public PlaceholderCueVM(PlaceholderCue placeholderCue, ILibraryCollection libraries, IAPlaySignalProvider signalProvider)
    {
        _placeholder = placeholderCue;
        _libraries = libraries;
        _signalProvider = signalProvider;
        // Resolution runs before the event subscriptions, so the initial state is settled even if
        // no library change ever arrives.
        EnsureDocumentCueValid();

        // The libraries and the signal provider hold this instance through these handlers for as
        // long as the subscriptions remain.
        libraries.LibraryCollectionChanged += Libraries_LibraryCollectionChanged;
        _signalProvider.PropertyChanged += SignalProvider_PropertyChanged;
        AddPropertyLinks();
    }

    private void Libraries_LibraryCollectionChanged(ILibrary library, NotifyCollectionChangedEventArgs args)
    {
        EnsureDocumentCueValid();
    }

    private void SignalProvider_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only a change to Signals affects IsAPlayBlocked; changes to other properties of the
        // provider are ignored.
        if (e.PropertyName == nameof(IAPlaySignalProvider.Signals))
        {
            OnPropertyChanged(nameof(IsAPlayBlocked));
        }
    }

    private void EnsureDocumentCueValid()
    {
        // Unlinked placeholders are skipped, so library changes never trigger resolution for them.
        if (!Placeholder.IsLinked)
        {
            return;
        }

        // The null-conditional call skips a linked cue whose DocumentAction is null. Otherwise
        // resolution runs against the current libraries, and it runs again on every collection
        // change.
        DocumentAction?.EnsureResolved(_libraries);
    }
}
