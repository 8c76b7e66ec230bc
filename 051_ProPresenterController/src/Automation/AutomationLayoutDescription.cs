namespace ProPresenter.Controller.Automation;

/// <summary>
/// Layout values reported in native canvas units.
/// </summary>
public sealed record NativeSizeDescription(double Width, double Height);

/// <summary>
/// Background gradient description retained separately from UI gradient color models.
/// </summary>
public sealed record NativeFillGradientDescription(string[] Colors, double Angle);
