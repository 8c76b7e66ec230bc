/*
 * Presents a PCO cue, which may or may not be linked, in the library cue list. While the cue is
 * linked, its document action is resolved against the library collection at construction and on
 * every library collection change. In that state the view model also follows the name of the PCO
 * action's document action, or failing that its media action, and re-raises Name when that name
 * changes. A subscription to IsLinked, which fires once at startup, switches that name
 * subscription on or off and re-raises the blocking and stream properties. Signal changes from the
 * provider re-raise IsAPlayBlocked.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Storage;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.PCO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.UI.ViewModels.Library.Cue;
using RelativePath = Pro.DO.Storage.RelativePath;
using IDescriptor = ProPresenter.DO.Librarian.IPresentationDescriptor;
using System.Reactive.Subjects;
using System;

namespace ProPresenter.ViewModels.Library.Cue;

[Disposable(new string[] { nameof(_changeSubscription), nameof(_actionChangeSubscription) })]
public partial class PcoCueVM : ObservableObject, IPcoCueVM, IDocumentCueVM
{
    [PropertyLink(nameof(Name))]
    [PropertyLink(nameof(PCOItemType))]
    [PropertyLink(nameof(DocumentAction))]
    [PropertyLink(nameof(Path))]
    [PropertyLink(nameof(PCOCueBase.IsLinked), nameof(Name))] //use observer pattern to notify property change
    private readonly PCOCueBase _pco;
    private readonly ILibraryCollection _libraries;
    private readonly IAPlaySignalProvider _signalProvider;
    private readonly IDisposable _actionChangeSubscription;
    // Holds the one name subscription for the current linked action; it is null while the cue is
    // unlinked.
    private IDisposable? _changeSubscription;

    public PcoCueVM(PCOCueBase pcoCue, ILibraryCollection libraries, IAPlaySignalProvider signalProvider)
    {
        _pco = pcoCue;
        _libraries = libraries;
        _signalProvider = signalProvider;

        //React to signals (dis)appearing without the UI polling
        _signalProvider.PropertyChanged += SignalProvider_PropertyChanged;

        // Runs before the library event is hooked, so a linked cue is resolved once even if no
        // library change ever arrives.
        EnsureDocumentCueValid();

        //React to library collection changes
        libraries.LibraryCollectionChanged += Libraries_LibraryCollectionChanged;

        // When IsLinked changes, re-subscribe to Name
        _actionChangeSubscription = _pco.WhenPropertyChanges(nameof(Pco.IsLinked))
            .ToUnit()
            .StartWith(Unit.Default)
            .Subscribe(_ =>
            {
                if (_pco.IsLinked)
                {
                    SetupActionPropertyChanged(_pco.PCOAction);
                }
                else
                {
                    TeardownActionPropertyChanged();
                }

                OnPropertyChanged(nameof(IsAPlayBlocked));
                OnPropertyChanged(nameof(IsHlsStream));
            });

        AddPropertyLinks();
    }

    public ProPresenter.DO.Cues.ProPresenterCue Cue => Pco;
    public PCOCueBase Pco => _pco;
    public PCOActionBase PCOAction => _pco.PCOAction;
    public HeaderAction? HeaderAction => _pco is PCOHeaderCue header ? header.HeaderAction : null;
    public CueType Type => Cue.Type;
    // Blocking is checked only for the PCO action's media action; a missing action or media action
    // is passed to the provider as null.
    public bool IsAPlayBlocked => _signalProvider.IsBlocked(PCOAction?.MediaAction);
    public bool IsAPlayItem => false;

    public bool IsHlsStream => PCOAction?.MediaAction?.Media is HlsStreamMedia;
    public string Name
    {
        get => Cue.Name;
        set => Cue.Name = value;
    }
    public PCOItemType PCOItemType => _pco.PCOItemType;
    public IDocumentCue? Document => _pco;
    public IDocumentAction? DocumentAction => _pco.DocumentAction;
    public IDescriptor? Descriptor => DocumentAction?.Descriptor;

    [ObservableProperty]
    private bool _reflowTarget;

    [ObservableProperty]
    private bool _isSelected;

    public bool IsDownloading => false;
    public RelativePath? Path => _pco.Path;

    private void TeardownActionPropertyChanged()
    {
        _changeSubscription?.Dispose();
        _changeSubscription = null;
    }

    private void SetupActionPropertyChanged(PCOActionBase? action)
    {
        // Disposing the earlier subscription first keeps a single name subscription live across
        // repeated IsLinked changes; the document action wins, so the media action's name is
        // followed only when there is no document action.
        _changeSubscription?.Dispose();
        if (action?.DocumentAction != null)
        {
            _changeSubscription = action.DocumentAction.WhenPropertyChanges(nameof(action.DocumentAction.Name))
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(Name));
                });
        }
        else if (action?.MediaAction != null)
        {
            _changeSubscription = action.MediaAction.WhenPropertyChanges(nameof(action.MediaAction.Name))
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(Name));
                });
        }
    }

    private void Libraries_LibraryCollectionChanged(ILibrary library, NotifyCollectionChangedEventArgs args)
    {
        EnsureDocumentCueValid();
    }

    private void EnsureDocumentCueValid()
    {
        // An unlinked cue is left unresolved; once it becomes linked, it is resolved on the next
        // library collection change.
        if (!_pco.IsLinked)
        {
            return;
        }

        DocumentAction?.EnsureResolved(_libraries);
    }

    private void SignalProvider_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(IAPlaySignalProvider.Signals))
        {
            OnPropertyChanged(nameof(IsAPlayBlocked));
        }
    }
}
