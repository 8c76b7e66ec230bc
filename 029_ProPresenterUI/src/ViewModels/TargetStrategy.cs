namespace ProPresenter.UI.ViewModels;

/// <summary>
/// Specifies different strategies for determining which content or elements
/// to target.
/// </summary>
public enum TargetStrategy
{
    /// <summary>
    /// Uses the default strategy.
    /// </summary>
    Default,

    /// <summary>
    /// Targets only the currently selected slides.
    /// </summary>
    SelectedSlides,

    /// <summary>
    /// Targets all slides.
    /// </summary>
    AllSlides,

    /// <summary>
    /// Targets only the currently selected elements.
    /// </summary>
    SelectedElements,
}
