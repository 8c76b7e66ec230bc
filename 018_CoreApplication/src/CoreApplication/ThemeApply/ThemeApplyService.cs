namespace CoreApplication.ThemeApply;

/// <summary>
/// Has no members; derived classes supply all theme-apply behaviour.
/// </summary>
public abstract partial class ThemeApplyService
{
}
