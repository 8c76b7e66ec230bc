/*
 * Holds the view model for the live audience look and keeps it current. It subscribes to changes
 * of LiveAudienceLook.Live, and on each change it disposes the old AudienceLookVM and builds a new
 * one on the new Live model. HasChanges and IsLive read straight from the wrapped
 * LiveAudienceLook.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Themes;
using Pro.Common.Utility;
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.UI.ViewModels.LooksDialog;

[Disposable]
public partial class LiveAudienceLookVM : ObservableObject
{
    [PropertyLink(nameof(LiveAudienceLook.HasChanges))]
    private readonly LiveAudienceLook _liveLook;
    private readonly IDisposable _lookSubscription;

    [ObservableProperty]
    private AudienceLookVM _audienceLook;

    public LiveAudienceLookVM(IThemeCollection themes, IMaskCollection masks, AudienceScreenArrangementCollection audienceScreens, LiveAudienceLook liveLook)
    {
        _liveLook = liveLook;
        _audienceLook = new AudienceLookVM(themes, masks, audienceScreens, liveLook.Live);

        // the live look may change if new look data is retrieved from the document, so
        // the AudienceLookVM will need to be replaced whenever that happens
        _lookSubscription = _liveLook.WhenPropertyChanges(nameof(LiveAudienceLook.Live)).Subscribe(_ =>
        {
            _audienceLook.Dispose();
            // Assigning through the generated AudienceLook property rather than the field raises
            // the change notification, so bindings pick up the new view model.
            AudienceLook = new AudienceLookVM(themes, masks, audienceScreens, liveLook.Live);
        });

        AddPropertyLinks();
    }

    public bool HasChanges => _liveLook.HasChanges;

    /// <summary>
    /// Passes the underlying AudienceLook rather than the view model, so the answer depends only on
    /// the model that LiveAudienceLook tracks.
    /// </summary>
    public bool IsLive(AudienceLookVM look) => _liveLook.IsLive(look.BackingAudienceLook);
}
