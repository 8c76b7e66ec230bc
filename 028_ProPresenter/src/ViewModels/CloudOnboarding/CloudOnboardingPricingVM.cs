/*
 * Backs the cloud pricing page of the onboarding flow. Its text and plan properties are computed
 * from the pricing options response and fall back to an empty string or zero when any part of it
 * is missing. The response is taken once from the service cache at construction. Each navigation
 * command forwards an intent and the window's closeable to the shell navigator, which decides the
 * next step.
 */
#nullable enable
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.CloudOnboarding.Model;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.CloudOnboarding;
using ProPresenter.UI.ViewModels.Workspaces;
using System.Linq;

namespace ProPresenter.ViewModels.CloudOnboarding;

public sealed partial class CloudOnboardingPricingVM : ObservableObject, ICloudOnboardingPricingVM
{
    public bool HasExistingCloudWorkspaces { get; }

    public string IntroMessage => PricingOptions?.Data?.Messages?.Intro ?? string.Empty;
    public string PricingMessage => PricingOptions?.Data?.Messages?.Pricing ?? string.Empty;
    public string DisclaimerMessage => PricingOptions?.Data?.Messages?.Disclaimer ?? string.Empty;

    public string CurrentPlanTitle => PricingOptions?.Data?.CurrentPlan?.Title ?? string.Empty;
    public int CurrentPlanStorageGb => PricingOptions?.Data?.CurrentPlan?.StorageGb ?? 0;

    public string RecommendedPlanTitle => EffectivePlan?.Title ?? string.Empty;
    public int RecommendedPlanStorageGb => EffectivePlan?.StorageGb ?? 0;

    /// <summary>
    /// Falls back to the current plan when no plan is recommended, so the recommended title and
    /// storage then repeat the current plan. For example, with a null recommended plan and a
    /// current plan of 50 GB, RecommendedPlanStorageGb is 50.
    /// </summary>
    private PlanDetails? EffectivePlan => PricingOptions?.Data?.RecommendedPlan ?? PricingOptions?.Data?.CurrentPlan;

    private readonly ICloudOnboardingService _service;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly ICloudOnboardingShellNavigator _shell;
    private readonly IWebSourceProvider _webSource;

    public CloudOnboardingPricingVM(
        ICloudOnboardingService service,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider,
        ICloudOnboardingShellNavigator shell,
        IWorkspaceCollectionVM workspaceCollectionVM)
    {
        _service = service;
        _hyperlinkService = hyperlinkService;
        _webSource = webSourceProvider;
        _shell = shell;

        // The constructor does no fetch, so if the cache holds null, every message is empty and
        // both storage sizes are 0 until PricingOptions is assigned.
        PricingOptions = _service.CachedPricingOptions;
        // Worked out once here, so workspaces added or removed later do not change it.
        HasExistingCloudWorkspaces = workspaceCollectionVM.Workspaces.Any(w => w.WorkspaceType == WorkspaceType.Cloud);
    }

    [ObservableProperty]
    private bool _isBusy;

    /// <summary>
    /// The derived getters have no backing fields of their own, so these notifications are what
    /// make bindings refresh when a new response is assigned.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IntroMessage))]
    [NotifyPropertyChangedFor(nameof(PricingMessage))]
    [NotifyPropertyChangedFor(nameof(DisclaimerMessage))]
    [NotifyPropertyChangedFor(nameof(CurrentPlanTitle))]
    [NotifyPropertyChangedFor(nameof(CurrentPlanStorageGb))]
    [NotifyPropertyChangedFor(nameof(RecommendedPlanTitle))]
    [NotifyPropertyChangedFor(nameof(RecommendedPlanStorageGb))]
    private PricingOptionsResponse? _pricingOptions;

    /// <summary>
    /// Opens the UnlockCloud address from the web source provider.
    /// </summary>
    [RelayCommand]
    public void OpenLearnMore() => _hyperlinkService.Open(_webSource.UnlockCloud);

    /// <summary>
    /// The closeable is passed through so the navigator can close the window when an intent ends
    /// the flow.
    /// </summary>
    [RelayCommand]
    public void Back(ICloseable closeable) => _shell.HandleNavigationIntent(OnboardingIntent.Back, closeable);

    [RelayCommand]
    public void ContinueWithoutCloud(ICloseable closeable) => _shell.HandleNavigationIntent(OnboardingIntent.Continue, closeable);

    [RelayCommand]
    public void ConvertToCloud(ICloseable closeable) => _shell.HandleNavigationIntent(OnboardingIntent.Convert, closeable);

    [RelayCommand]
    public void JoinExistingWorkspace(ICloseable closeable) => _shell.HandleNavigationIntent(OnboardingIntent.JoinWorkspace, closeable);

}
