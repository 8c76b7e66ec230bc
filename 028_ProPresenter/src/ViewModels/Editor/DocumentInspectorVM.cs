/*
 * Backs a document inspector panel for one presentation. It exposes the presentation's selected
 * transition, a MultiTracks song ID, two settings flags and color edit commands that are grouped
 * for undo. Setting Presentation moves the PropertyChanged handler to the new presentation and
 * replaces the song ID subscription. It also reactivates the transition handler when that handler
 * is active. The handler's TransitionFinalized event writes back through the SelectedTransition
 * setter.
 */
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components.Reversibility;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor;

[Disposable]
public partial class DocumentInspectorVM : ObservableObject, IDocumentInspectorVM, ProPresenter.UI.ViewModels.IDocumentInspectorVM
{
    /// <summary>
    /// Holds the current song ID subscription. Assigning a new one disposes the previous one, so
    /// only the current presentation is observed.
    /// </summary>
    private readonly SerialDisposable _multiTracksSongIDSubscription = new();
    public ssAPIOutput OutputController { get; }

    [PropertyLink(nameof(IGeneral.ShowHoW), nameof(ShowRALVAVIAInfo))]
    private readonly IGeneral _general;

    [PropertyLink(nameof(IAdvanced.IgnoreBackgroundColors), nameof(IgnoreBackgroundColors))]
    private readonly IAdvanced _advanced;

    [ObservableProperty][NotifyPropertyChangedFor(nameof(SelectedTransition))]
    private CustomPresentation? _presentation;

    ///<inheritdoc cref="IPresentationExtensions.MultiTracksSongID"/>
    public long? MultiTracksSongID => Presentation?.MultiTracksSongID();

    public TransitionParameters? SelectedTransition
    {
        get => Presentation?.SelectedTransition;
        set
        {
            // Does nothing without a presentation or when the value is unchanged, so
            // ActivateTransition runs only on a real change.
            if (Presentation != null && Presentation.SelectedTransition != value)
            {
                Presentation.SelectedTransition = value;
                TransitionHandler.ActivateTransition(value);
            }
        }
    }

    public bool ShowRALVAVIAInfo => _general.ShowHoW;

    public TransitionHandler TransitionHandler { get; }

    public ICommand RemoveTransitionCommand => new RelayCommand(TransitionHandler.RemoveTransition);

    /// <summary>
    /// Each read builds a new command. It opens an undo commit when a color change starts and
    /// refuses a pair with no old color, the same check the finish command makes.
    /// </summary>
    public ICommand<ColorPair> ColorChangeStartedCommand => new RelayCommand<ColorPair>(_ =>
        {
            Presentation?.UndoStack.BeginCommit(
                UndoActionTypes.ChangeDocumentColor.ToAction());
        },
        c => c.OldColor != null);

    /// <summary>
    /// Closes the commit only while the undo stack is still recording, so a finish without a
    /// matching start does nothing.
    /// </summary>
    public ICommand<ColorPair> ColorChangeFinishedCommand => new RelayCommand<ColorPair>(_ =>
        {
            Presentation?.UndoStack.EndCommit(null, null);
        },
        c => c.OldColor != null && (Presentation?.UndoStack.IsRecording ?? false));

    public bool IgnoreBackgroundColors => _advanced.IgnoreBackgroundColors;

    public DocumentInspectorVM(
        ssAPIOutput outputController,
        IGeneral general,
        IAdvanced advanced,
        ITransitionSet transitions)
    {
        TransitionHandler = new TransitionHandler(transitions);
        OutputController = outputController;
        _general = general;
        _advanced = advanced;

        TransitionHandler.TransitionFinalized += t => SelectedTransition = t;
        AddPropertyLinks();
    }

    partial void OnPresentationChanged(CustomPresentation? oldValue, CustomPresentation? newValue)
    {
        if (oldValue != null) oldValue.PropertyChanged -= Presentation_PropertyChanged;
        if (newValue != null) newValue.PropertyChanged += Presentation_PropertyChanged;

        // Only a handler that is already active is switched to the new presentation's transition.
        // That transition is null when the presentation has none.
        if (TransitionHandler.IsActive)
            TransitionHandler.ActivateTransition(newValue?.SelectedTransition);

        _multiTracksSongIDSubscription.Disposable = ObserveMultiTracksSongID(newValue).Subscribe(
            _ => OnPropertyChanged(nameof(MultiTracksSongID)));
    }

    private void Presentation_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Forwards only the presentation's SelectedTransition change, which has the same name as
        // this view model's property.
        if (e.PropertyName is nameof(SelectedTransition))
            OnPropertyChanged(nameof(SelectedTransition));
    }

    /// <summary>
    /// Emits once on subscription, again each time Extension is replaced, and each time the current
    /// Extension's SongID changes. Switch drops the subscription to the old Extension. A null
    /// presentation yields a single emission.
    /// </summary>
    private static IObservable<Unit> ObserveMultiTracksSongID(IPresentation? presentation) =>
        presentation is null
            ? Observable.Return(Unit.Default)
            : presentation.WhenPropertyChanges(nameof(presentation.Extension)).Select(static _ =>
                Unit.Default).StartWith(Unit.Default).Select(_ =>
                    presentation.Extension.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.SongID))
                        .Select(static _ => Unit.Default).StartWith(Unit.Default)).Switch();
}
