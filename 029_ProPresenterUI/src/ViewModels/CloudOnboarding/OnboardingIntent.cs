using System;

namespace ProPresenter.UI.ViewModels.CloudOnboarding;

/// <summary>
/// What the user asked for on an onboarding screen; the flow maps each intent to the next step.
/// </summary>
public enum OnboardingIntent
{
    /// <summary>Go to the previous step.</summary>
    Back,

    /// <summary>Advance to the next step.</summary>
    Continue,

    /// <summary>Would you like to be Convert to a cloud host?</summary>
    Convert,

    /// <summary>User signalled they don't need to go through onboarding -- skip straight to the end.</summary>
    Dismiss,

    /// <summary>Join an existing workspace using a 16-digit exchange key.</summary>
    JoinWorkspace,

    /// <summary>Select an existing workspace to join.</summary>
    SelectWorkspace,
    
    /// <summary>User doesn't have cloud editor seat, show no cloud editor seat screen.</summary>
    NoCloudEditorSeat,

    /// <summary>Confirm joining the selected cloud workspace.</summary>
    ConfirmJoinWorkspace,

    /// <summary>Go back to the first step and leave join mode.</summary>
    StartOver
}
