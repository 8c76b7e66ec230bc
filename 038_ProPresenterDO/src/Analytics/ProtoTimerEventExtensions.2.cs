/*
 * Translates the app's timer analytics enums (collapse state, edited field, timer state) into the
 * matching protobuf enum values under the PU alias. Each switch maps members by name, one to one.
 * Any other value, such as an integer cast to the enum, throws NotSupportedException. A new member
 * added to one of these enums therefore needs its own arm here, or it fails at runtime.
 */
using PU = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public static class ProtoTimerEventExtensions
{
    public static PU.LowerRightTimersCollapse.Types.State ToProtoCollapseState(this CollapseState state) => state switch
    {
        CollapseState.Collapsed => PU.LowerRightTimersCollapse.Types.State.Collapsed,
        CollapseState.Expanded => PU.LowerRightTimersCollapse.Types.State.Expanded,
        _ => throw new NotSupportedException()
    };

    public static PU.LowerRightTimersEdit.Types.Field ToProtoField(this EditField field) => field switch
    {
        EditField.Name => PU.LowerRightTimersEdit.Types.Field.Name,
        EditField.Overrun => PU.LowerRightTimersEdit.Types.Field.Overrun,
        EditField.Type => PU.LowerRightTimersEdit.Types.Field.Type,
        EditField.Value => PU.LowerRightTimersEdit.Types.Field.Value,
        _ => throw new NotSupportedException()
    };

    /// <summary>
    /// ToEventState already reduces ResetAndStart to Start, so three arms are enough for the
    /// actions it maps.
    /// </summary>
    public static PU.LowerRightTimersState.Types.State ToProtoState(this TimerEventState state) => state switch
    {
        TimerEventState.Reset => PU.LowerRightTimersState.Types.State.Reset,
        TimerEventState.Start => PU.LowerRightTimersState.Types.State.Start,
        TimerEventState.Stop => PU.LowerRightTimersState.Types.State.Stop,
        _ => throw new NotSupportedException()
    };
}
