/*
 * Translates the domain's timer state, collapse state and edit field enums into the nested
 * protobuf enums used by lower-right timer analytics. Each mapping is a one-to-one switch, and any
 * value without a case throws NotSupportedException instead of falling back to a default.
 */
using System;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public static class ProtoTimerEventExtensions
{
    public static LowerRightTimersState.Types.State ToProtoState(this TimerEventState state)
    {
        // Only Reset, Start and Stop map; any other value, such as an undefined cast integer,
        // reaches the discard arm and throws.
        return state switch
        {
            TimerEventState.Reset => LowerRightTimersState.Types.State.Reset,
            TimerEventState.Start => LowerRightTimersState.Types.State.Start,
            TimerEventState.Stop => LowerRightTimersState.Types.State.Stop,
            _ => throw new NotSupportedException()
        };
    }

    public static LowerRightTimersCollapse.Types.State ToProtoCollapseState(this CollapseState state)
    {
        return state switch
        {
            CollapseState.Collapsed => LowerRightTimersCollapse.Types.State.Collapsed,
            CollapseState.Expanded => LowerRightTimersCollapse.Types.State.Expanded,
            _ => throw new NotSupportedException()
        };
    }

    public static LowerRightTimersEdit.Types.Field ToProtoField(this EditField field)
    {
        // A new EditField member needs a matching arm here, or serializing an edit of that field
        // throws at runtime.
        return field switch
        {
            EditField.Name => LowerRightTimersEdit.Types.Field.Name,
            EditField.Overrun => LowerRightTimersEdit.Types.Field.Overrun,
            EditField.Type => LowerRightTimersEdit.Types.Field.Type,
            EditField.Value => LowerRightTimersEdit.Types.Field.Value,
            _ => throw new NotSupportedException()
        };
    }
}
