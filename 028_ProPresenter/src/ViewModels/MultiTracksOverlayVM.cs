/*
 * Backs an overlay for the selected presentation, exposing whether it is available and whether an
 * account check is running, plus commands to open a website and retry authorization. When the
 * selected presentation changes, a subscription to that presentation and its current extension is
 * swapped in. Any change in the observed state raises both derived properties again.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using ProPresenter.DO.Presentation;
using ProPresenter.ViewModels.QuickSearch;
using ProPresenter.UI.ViewModels;
using Pro.Common.HTTP;
using Pro.UI.Components;
using Pro.Common.Utility;

namespace ProPresenter.ViewModels;

public partial class MultiTracksOverlayVM : ObservableObject, IMultiTracksOverlayVM
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IMultiTracksAuthorizationInteractor _authorizationInteractor;
    /// <summary>
    /// Replacing the inner disposable disposes the previous subscription, so only the current
    /// presentation is watched.
    /// </summary>
    private readonly SerialDisposable _availabilitySubscription = new();

    /// <summary>
    /// The generated property raises IsAvailable and IsCheckingAccountStatus whenever the selection
    /// itself changes.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(IsAvailable), nameof(IsCheckingAccountStatus))]
    private IPresentation? _selectedPresentation;

    public MultiTracksOverlayVM(
        IHyperlinkService hyperlinkService,
        IMultiTracksAuthorizationInteractor authorizationInteractor)
    {
        _hyperlinkService = hyperlinkService;
        _authorizationInteractor = authorizationInteractor;
    }

    /// <summary>
    /// With no presentation selected the overlay reports available.
    /// </summary>
    public bool IsAvailable => SelectedPresentation?.IsAvailable() ?? true;
    /// <summary>
    /// False when nothing is selected or the extension is not a MultiTracksPresentationExtension.
    /// </summary>
    public bool IsCheckingAccountStatus => (SelectedPresentation?.Extension as MultiTracksPresentationExtension)?.IsCheckingAccountStatus ?? false;

    public ICommand<IPresentation?> OpenWebsiteCommand
    {
        // A new command is built on every get, and the parameter is ignored.
        get => new RelayCommand<IPresentation?>(_ =>
        {
            _hyperlinkService.Open(new Uri("https://multitracks.com"));
        });
    }

    public ICommand<IPresentation?> RetryAuthorizationCommand
    {
        get => new RelayCommand<IPresentation?>(
            p => _authorizationInteractor.RetryAuthorization((MultiTracksPresentationExtension)p!.Extension!),
            p => p?.Extension is MultiTracksPresentationExtension);
    }

    /// <summary>
    /// Emits once at subscription and again whenever Extension changes. Each emission maps to a
    /// stream of the current extension's IsAvailable and IsCheckingAccountStatus changes, or to a
    /// single value when the extension is null. Switch drops the previous extension's stream, so a
    /// replaced extension no longer triggers updates.
    /// </summary>
    private static IObservable<System.Reactive.Unit> ObserveAvailability(
        IPresentation presentation) =>
        presentation
            .WhenPropertyChanges(nameof(IPresentation.Extension))
            .Select(_ => System.Reactive.Unit.Default)
            .StartWith(System.Reactive.Unit.Default)
            .Select(_ => presentation.Extension is { } extension
                ? extension
                    .WhenPropertyChanges(
                        nameof(MultiTracksPresentationExtension.IsAvailable),
                        nameof(MultiTracksPresentationExtension.IsCheckingAccountStatus))
                    .Select(_ => System.Reactive.Unit.Default)
                    .StartWith(System.Reactive.Unit.Default)
                : Observable.Return(System.Reactive.Unit.Default))
            .Switch();

    partial void OnSelectedPresentationChanged(IPresentation? value)
    {
        // Assigning null disposes the old subscription and leaves nothing observed; because of
        // StartWith, a new subscription raises both properties immediately.
        _availabilitySubscription.Disposable =
            value is null
                ? null
                : ObserveAvailability(value).Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(IsAvailable));
                    OnPropertyChanged(nameof(IsCheckingAccountStatus));
                });
    }
}
