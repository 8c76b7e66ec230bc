using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Localization;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.MediaOnDemand;
using ProPresenter.UI.ViewModels.UnifiedOnboarding;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// The media behaviour page of the first-launch surface.
/// </summary>
public sealed partial class UnifiedOnboardingMediaBehaviorVM : ObservableObject
{
    /// <summary>
    /// Blocks a second Continue, such as a double click, from raising Continued twice. It also
    /// ignores Back after continuing, until Reopen clears it.
    /// </summary>
    private bool _continued;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsKeepLocal))]
    private bool _isCloudOnly;

    public event EventHandler? Continued;

    public event EventHandler? BackRequested;

    /// <summary>
    /// The Join branch of the page: the media behaviour question's copy.
    /// </summary>
    public static UnifiedOnboardingMediaBehaviorVM ForJoin(ILocalization localization, string workspaceName) => new()
    {
        Subtitle = localization.Get("MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle", workspaceName),
        KeepLocalDescription = localization.Get("MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description"),
        CloudOnlyDescription = localization.Get("MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description"),
    };

    /// <summary>
    /// The page's steps, in the order they list.
    /// </summary>
    public IReadOnlyList<UnifiedOnboardingStep> Steps { get; init; } = Array.Empty<UnifiedOnboardingStep>();

    /// <summary>
    /// The page's supporting line.
    /// </summary>
    public string Subtitle { get; init; } = LocalizedStrings.Get("MEDIA_BEHAVIOR_ONBOARDING_subtitle");

    /// <summary>
    /// The keep-local choice's description.
    /// </summary>
    public string KeepLocalDescription { get; init; } = LocalizedStrings.Get("MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description");

    /// <summary>
    /// The cloud-only choice's description.
    /// </summary>
    public string CloudOnlyDescription { get; init; } = LocalizedStrings.Get("MEDIA_BEHAVIOR_ONBOARDING_CLOUD_ONLY_description");

    /// <summary>
    /// True while keep-local is the choice; cloud-only the alternative (the pairing a binding
    /// supplies to a radio group).
    /// </summary>
    public bool IsKeepLocal
    {
        // Has no storage of its own. Both radio buttons write the single IsCloudOnly field, so
        // exactly one of the two is always true.
        get => !IsCloudOnly;
        set => IsCloudOnly = !value;
    }

    /// <summary>
    /// The chosen media behaviour.
    /// </summary>
    public MediaBehavior Choice => IsCloudOnly ? MediaBehavior.CloudOnly : MediaBehavior.KeepLocal;

    /// <summary>
    /// Lets the page continue again when it is shown anew.
    /// </summary>
    public void Reopen() => _continued = false;

    [RelayCommand]
    private void Continue()
    {
        // Only the first Continue since construction or the last Reopen gets through.
        if (_continued)
            return;

        _continued = true;
        Continued?.Invoke(this, EventArgs.Empty);
    }

    [RelayCommand]
    private void Back()
    {
        // Once the page has continued, Back does nothing, so it cannot race the step that has
        // already begun.
        if (!_continued)
            BackRequested?.Invoke(this, EventArgs.Empty);
    }
}
