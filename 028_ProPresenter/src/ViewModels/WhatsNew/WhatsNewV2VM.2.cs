/*
 * Builds the What's New window's model from JSON-provided content: one item per feature from the
 * factory, plus the accent color and content version. It decides whether the window opens by
 * itself by comparing that version with the app's pending-since version. Onboarding and
 * cloud-tease state are read once at construction. MarkShown clears the pending version, so after
 * it ShouldAutoShowWhatsNew returns false.
 */
using System.Collections.Generic;
using System;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.UI.Controls.Windowing;
using ProPresenter.UI.ViewModels.WhatsNew;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.DO.WhatsNew;
using ProPresenter.WhatsNew;

namespace ProPresenter.ViewModels.WhatsNew;

public partial class WhatsNewV2VM : LinkedObservableObjectBase, IWhatsNewV2VM
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;
    private readonly IApp _app;
    private readonly IFlagService _flagService;
    /// <summary>
    /// Snapshotted in the constructor, so changes later in the session do not alter the auto-show
    /// decision.
    /// </summary>
    private readonly bool _hadSeenCloudOnboardingAtLaunch;
    private readonly bool _willShowCloudTeaseAtLaunch;
    [ObservableProperty]
    private Version _version = null!;

    [ObservableProperty]
    private Color _accentColor;

    public IEnumerable<IFeatureItemVM> Features { get; set; }
    public bool ShouldAutoShowWhatsNew
    {
        get
        {
            // For example, with content at 7.16 and pending since 7.15 the check goes on. With
            // pending since 7.16, a later pending version, or none at all, this returns false.
            if (Version is null || _app.WhatsNewPendingSinceVersion is not { } pendingSince || Version <= pendingSince)
            {
                return false;
            }

            // Don't auto-open while the cloud tease is going to be shown at launch.
            if (_willShowCloudTeaseAtLaunch)
            {
                return false;
            }

            // `??` binds looser than `||`. A set ShowAfterOnboarding value decides alone.
            // Otherwise the window shows when the NewCloud flag is off or onboarding had been seen
            // at launch.
            return ShowAfterOnboarding ?? !_flagService.IsFlagEnabled(Flag.NewCloud) || _hadSeenCloudOnboardingAtLaunch;
        }
    }

    public bool? ShowAfterOnboarding { get; set; }

    public WhatsNewV2VM(
        IWhatsNewContentProviderFromJson whatsNewContentProviderFromJson,
        IFeatureFactory featureFactory,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider,
        IApp app,
        IFlagService flagService,
        ICloudOnboardingService cloudOnboardingService)
    {
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
        _app = app;
        _flagService = flagService;
        _hadSeenCloudOnboardingAtLaunch = app.HasSeenOnboarding;
        _willShowCloudTeaseAtLaunch = cloudOnboardingService.ShouldShowCloudTease();
        // Items keep the order in which the content provider returns the features.
        var features = new List<IFeatureItemVM>();
        foreach (var feature in whatsNewContentProviderFromJson.GetFeatures())
        {
            var featureItemVm = featureFactory.Create(feature);
            features.Add(featureItemVm);
        }

        Features = features;

        AccentColor = whatsNewContentProviderFromJson.AccentColor;
        Version = whatsNewContentProviderFromJson.Version;
    }

    public void MarkShown()
    {
        _app.WhatsNewPendingSinceVersion = null;
    }

    [RelayCommand]
    private void GotoLink()
    {
        _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.WhatsNew));
    }

    [RelayCommand]
    private void GetStarted(ICloseable window)
    {
        // Closes whichever window the view passes as the command parameter.
        window.Close();
    }
}
