/*
 * Immutable records that carry text styling values (outline, gradient, margins, line mask,
 * scrolling) as plain data with value-based equality.
 */
namespace ProPresenter.Controller.Automation;

public sealed record NativeTextOutlineDescription(string Color, double Width);

/// <summary>
/// Record equality compares the Colors array by reference, so two descriptions holding equal color
/// lists in separate arrays are unequal.
/// </summary>
public sealed record NativeTextGradientDescription(string[] Colors, double Angle, bool Stretch);

public sealed record NativeTextMarginsDescription(double Left, double Right, double Top, double Bottom);

public sealed record NativeLineMaskDescription(
    bool Enabled,
    string Style,
    double VerticalPadding,
    double HorizontalPadding,
    double VerticalAdjustment,
    double HorizontalAdjustment);

public sealed record NativeScrollingDescription(
    bool Enabled,
    string Direction,
    double Speed,
    bool StartOffScreen,
    bool Repeat,
    double RepeatDistance,
    double FeatherLeft,
    double FeatherRight);
