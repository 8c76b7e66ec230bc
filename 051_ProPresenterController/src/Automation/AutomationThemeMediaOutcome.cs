namespace ProPresenter.Controller.Automation;

/// <summary>
/// How a theme's media was reconciled: the number of media items added, the number whose
/// background was replaced, and the number left untouched.
/// </summary>
public sealed record AutomationThemeMediaOutcome(int Added, int ReplacedBackground, int Kept);
