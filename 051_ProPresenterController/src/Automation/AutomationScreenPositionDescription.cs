namespace ProPresenter.Controller.Automation;

/// <summary>One screen (position) of an arrangement described for automation; AutomationScreens.NativePositionDescription fills it.</summary>
public sealed record AutomationScreenPositionDescription
(
    string Id,
    int X,
    int Y,
    int Width,
    int Height,
    double Rotation,
    bool AspectRatioLocked,
    bool AllowsRotation,
    string Status,
    AutomationOutputReference? Output,
    AutomationOutputTarget? Target,
    AutomationOutputMode? Mode,
    int? VideoDelay,
    string? Hdr,
    double HdrMaxNitsOffset,
    AutomationScreenColorDescription Color,
    AutomationCornerPinningDescription CornerPinning,
    AutomationAlphaKeyDescription AlphaKey
);

/// <summary>A screen's colour adjustment.</summary>
public sealed record AutomationScreenColorDescription(double Red, double Green, double Blue, double Gamma, double BlackLevel);

/// <summary>A screen's corner pinning and its four corners.</summary>
public sealed record AutomationCornerPinningDescription(bool Enabled, AutomationScreenPoint TopLeft, AutomationScreenPoint TopRight,
                                                        AutomationScreenPoint BottomLeft, AutomationScreenPoint BottomRight);

/// <summary>How a screen's alpha key is blended and where the key goes.</summary>
public sealed record AutomationAlphaKeyDescription(string Mode, AutomationOutputReference? Output, AutomationOutputTarget? Target, string? Type);

/// <summary>A point on a screen.</summary>
public sealed record AutomationScreenPoint(double X, double Y);

/// <summary>The part of an output a screen renders to: <c>full</c>, <c>halves</c>, <c>thirds</c>, <c>quarters</c> (with a count and an index) or <c>custom</c> (with a rectangle).</summary>
public sealed record AutomationOutputTarget(string Name, double? X = null, double? Y = null, double? Width = null, double? Height = null,
                                            int? Count = null, int? Index = null);

/// <summary>An output device: its identity, kind and current mode.</summary>
public sealed record AutomationOutputReference(string Id, string Name, string Kind, string? DeviceName, string? Model,
                                               int Width, int Height, double RefreshRate, bool Attached, bool Placeholder);

/// <summary>A display mode, with its place in the output's list when it came from one.</summary>
public sealed record AutomationOutputMode(string Name, int Width, int Height, double RefreshRate, bool Interlaced, int? Index = null);

/// <summary>How an arrangement is put together: its kind, and rows and columns for a grouped one or the output count otherwise.</summary>
public sealed record AutomationScreenArrangementDescription(string Kind, int? Rows = null, int? Columns = null, int? Outputs = null);
