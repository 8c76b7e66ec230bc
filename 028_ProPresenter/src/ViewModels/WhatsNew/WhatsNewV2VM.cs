/*
 * Backs the What's New window. The constructor uses the factory to turn each feature from the JSON
 * content provider into an item view model, then copies the provider's accent color and version.
 * ShouldAutoShowWhatsNew compares that version with the pending version stored on the app, and
 * MarkShown clears the stored value. The two commands either open the What's New web page or close
 * the window.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components;
using Pro.Common.HTTP;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.WhatsNew;
using ProPresenter.DO.WhatsNew;
using ProPresenter.WhatsNew;
using Pro.UI.Controls.Windowing;
using System.Windows.Media;

namespace ProPresenter.ViewModels.WhatsNew;

public partial class WhatsNewV2VM : LinkedObservableObjectBase, IWhatsNewV2VM
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;
    private readonly IApp _app;
    /// <summary>
    /// Read once at construction, so a cloud tease that becomes due later does not change
    /// ShouldAutoShowWhatsNew.
    /// </summary>
    private readonly bool _willShowCloudTeaseAtLaunch;

    [ObservableProperty]
    private Version _version;

    [ObservableProperty]
    private Color _accentColor;

    public IEnumerable<IFeatureItemVM> Features { get; set; }

    /// <summary>
    /// True only when the content version is newer than the stored pending version and no cloud
    /// tease is due at launch. Content 7.2 over a pending 7.1 shows the page, and a null pending
    /// value never does.
    /// </summary>
    public bool ShouldAutoShowWhatsNew =>
        Version != null &&
        _app.WhatsNewPendingSinceVersion is { } pending &&
        Version > pending &&
        !_willShowCloudTeaseAtLaunch;

    public WhatsNewV2VM(
        IWhatsNewContentProviderFromJson whatsNewContentProviderFromJson,
        IFeatureFactory featureFactory,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider,
        IApp app,
        ICloudOnboardingService cloudOnboardingService)
    {
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
        _app = app;
        _willShowCloudTeaseAtLaunch = cloudOnboardingService.ShouldShowCloudTease();

        var features = new List<IFeatureItemVM>();
        foreach (var featureItem in whatsNewContentProviderFromJson.GetFeatures())
        {
            var f = featureFactory.Create(featureItem);
            features.Add(f);
        }

        Features = features;
        AccentColor = whatsNewContentProviderFromJson.AccentColor;
        Version = whatsNewContentProviderFromJson.Version;
    }

    // Clear the persisted half-trigger after the user has seen (or dismissed) the page.
    public void MarkShown() => _app.WhatsNewPendingSinceVersion = null;

    [RelayCommand]
    private void GotoLink()
    {
        _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.WhatsNew));
    }

    [RelayCommand]
    private void GetStarted(ICloseable window)
    {
        window.Close();
    }
}
