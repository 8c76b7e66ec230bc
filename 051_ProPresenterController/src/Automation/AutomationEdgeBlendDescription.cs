using System;

namespace ProPresenter.Controller.Automation;

/// <summary>Edge blending described for automation.</summary>
public sealed record AutomationEdgeBlendDescription
(
    int Index,
    string Name,
    double Width,
    AutomationEdgeBlendSideDescription Left,
    AutomationEdgeBlendSideDescription Right
);

/// <summary>One configured edge blending side.</summary>
public sealed record AutomationEdgeBlendSideDescription
(
    string PositionId,
    string Curve,
    double Radius,
    double Gamma,
    double Intensity,
    double BlackLevel
);
