/*
 * Tracks the live audience look by wrapping LiveAudienceLook.Live in an AudienceLookVM. Each time
 * Live changes, it disposes the old wrapper and assigns a new one through the generated
 * AudienceLook property, so anything bound to it sees the swap. HasChanges and IsLive read the
 * live look directly.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels.LooksDialog
{
    /// <summary>
    /// Projection of the live audience look, rebuilt whenever the live look is replaced.
    /// </summary>
    [Disposable]
    public partial class LiveAudienceLookVM : ObservableObject, IDisposable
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
            // The handler reads liveLook.Live when the event fires, so the new view model wraps
            // the look that replaced the old one.
            _lookSubscription = _liveLook.WhenPropertyChanges(nameof(LiveAudienceLook.Live))
                .Subscribe(_ =>
                {
                    // Replace the projection with one over the new live look.
                    _audienceLook.Dispose();
                    AudienceLook = new AudienceLookVM(themes, masks, audienceScreens, liveLook.Live);
                });
            AddPropertyLinks();
        }

        public bool HasChanges => _liveLook.HasChanges;

        /// <summary>
        /// Compares the wrapper's BackingAudienceLook with the live look, not the wrapper itself.
        /// </summary>
        public bool IsLive(AudienceLookVM look) => _liveLook.IsLive(look.BackingAudienceLook);
    }
}
