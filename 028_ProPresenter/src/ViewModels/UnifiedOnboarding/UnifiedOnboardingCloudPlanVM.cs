/*
 * Turns a pricing response into the text shown on the Cloud plan screen. The intro falls back to a
 * localized subtitle, and the disclaimer is split into one sentence per line. The storage line
 * comes from the recommended plan, or from the current plan if there is none. Commands raise
 * Continued or BackRequested for the hosting flow, or open one of two web links from the web
 * source provider.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.CloudOnboarding.Model;
using ProPresenter.DO.Web;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

public sealed partial class UnifiedOnboardingCloudPlanVM : ObservableObject, IUnifiedOnboardingCloudPlanVM
{
	readonly IHyperlinkService _hyperlinkService;
	readonly IWebSourceProvider _webSourceProvider;

	public UnifiedOnboardingCloudPlanVM(
		PricingOptionsResponse plan,
		IHyperlinkService hyperlinkService,
		IWebSourceProvider webSourceProvider,
		ILocalization localization)
	{
		_hyperlinkService = hyperlinkService;
		_webSourceProvider = webSourceProvider;

		var message = plan.Data?.Messages;
		// An empty intro is treated the same as a missing one.
		Intro = string.IsNullOrEmpty(message?.Intro) ? localization.Get("UNIFIED_ONBOARDING_CLOUD_PLAN_subtitle") : message.Intro!;
		Pricing = message?.Pricing ?? string.Empty;
		// Whitespace after '.', '!' or '?' splits sentences and empty pieces are dropped, so
		// "Billed yearly. Cancel anytime." becomes two lines and an empty disclaimer gives "".
		Disclaimer = string.Join("\n", Sentences(message?.Disclaimer ?? string.Empty));

		var plans = plan.Data;
		// If both plans are null, StorageText returns an empty string.
		Storage = StorageText(plans?.RecommendedPlan ?? plans?.CurrentPlan);
	}

	public event EventHandler? Continued;
	public event EventHandler? BackRequested;

	public IReadOnlyList<UnifiedOnboardingStep> Steps { get; init; } = [];
	public string Intro { get; }
	public string Storage { get; }
	public string Pricing { get; }
	public string Disclaimer { get; }
	public bool ForCreate { get; init; }

	/// <summary>
	/// Splits the one-line disclaimer into the sentences its own breaks call for.
	/// </summary>
	public static IReadOnlyList<string> Sentences(string text) =>
		[.. Regex.Split(text.Trim(), @"(?<=[.!?])\s+").Where(sentence => sentence.Length > 0)];

	/// <summary>
	/// Reads like a sentence: "100 GB Cloud Sync".
	/// </summary>
	public static string StorageText(PlanDetails? plan)
	{
		// Only the first feature keyed "storageGb" counts. A missing feature or a null Value gives
		// an empty string.
		var storage = plan?.Features?.FirstOrDefault(f => f.Key == "storageGb");
		if (storage?.Value is not { } gigabytes)
			return string.Empty;

		// For example, 100 gives "100 GB" and 2000 gives "2 TB", each followed by the feature's
		// title.
		return gigabytes < 1000
			? $"{gigabytes} GB {storage.Title}"
			: $"{gigabytes / 1000} TB {storage.Title}";
	}

	[RelayCommand]
	void Continue() => Continued?.Invoke(this, EventArgs.Empty);

	[RelayCommand]
	void Back() => BackRequested?.Invoke(this, EventArgs.Empty);

	[RelayCommand]
	void LearnMore() => _hyperlinkService.Open(_webSourceProvider.DiscoverCloud);

	[RelayCommand]
	void LearnMoreAboutPlans() => _hyperlinkService.Open(_webSourceProvider.UnlockCloud);
}
