namespace ProPresenter.DO.Analytics;

using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

/// <summary>
/// Map the DO-level <see cref="PropsState"/> to the proto-level
/// <c>LowerRightPropsState.Types.State</c> enum.
/// </summary>
public static class PropsStateExtensions
{
    /// <summary>
    /// Never throws: any PropsState value other than Show or Clear, including new members, maps to
    /// Unknown.
    /// </summary>
    public static LowerRightPropsState.Types.State ToProtoPropsState(
        this PropsState state)
    {
        return state switch
        {
            PropsState.Show => LowerRightPropsState.Types.State.Show,
            PropsState.Clear => LowerRightPropsState.Types.State.Clear,
            _ => LowerRightPropsState.Types.State.Unknown,
        };
    }
}
