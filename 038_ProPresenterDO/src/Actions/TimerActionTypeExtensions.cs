using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Actions
{
    /// <summary>
    /// Extension methods that map <see cref="TimerActionType"/> to <see cref="Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction"/> 
    /// using explicit name-based mappings since the enum value sets are not uniformly aligned.
    /// </summary>
    [Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(TimerActionType), typeof(Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction),
        SourceToDestinationMethodName = "ToProtoTimerActionType", DestinationDefaultValue = "ActionStart",
        DestinationToSourceMethodName = "ToTimerActionType", SourceDefaultValue = "Start",
        UnmatchedSourceNames = new[] { "Start", "Stop", "Reset", "ResetAndStart", "ResetAndStop", "Increment" },
        UnmatchedDestinationNames = new[] { "ActionStart", "ActionStop", "ActionReset", "ActionResetAndStart", "ActionStopAndReset", "ActionIncrement" })]
    [Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(TimerActionType), typeof(Pro.Entity.IAction.Types.ITimerType.Types.TimerAction),
        SourceToDestinationMethodName = "ToEntityTimerActionType", DestinationDefaultValue = "ActionStart",
        DestinationToSourceMethodName = "ToTimerActionType", SourceDefaultValue = "Start",
        UnmatchedSourceNames = new[] { "Start", "Stop", "Reset", "ResetAndStart", "ResetAndStop", "Increment" },
        UnmatchedDestinationNames = new[] { "ActionStart", "ActionStop", "ActionReset", "ActionResetAndStart", "ActionStopAndReset", "ActionIncrement" })]
    public static class TimerActionTypeExtensions
    {
#nullable enable
        /// <summary>
        /// Maps a <see cref="TimerActionType"/> to the corresponding <see cref="Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction"/>.
        /// </summary>
        /// <param name="source">The <see cref="TimerActionType"/> value to map.</param>
        /// <returns>The corresponding <see cref="Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction"/> value.</returns>
        public static Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction ToProtoTimerActionType(this TimerActionType source) =>
            source switch
            {
                TimerActionType.Start => Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionStart,
                TimerActionType.Stop => Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionStop,
                TimerActionType.Reset => Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionReset,
                TimerActionType.ResetAndStart => Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionResetAndStart,
                TimerActionType.ResetAndStop => Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionStopAndReset, // Semantic: ResetAndStop -> ActionStopAndReset
                TimerActionType.Increment => Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionIncrement,
                _ => Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionStart,
            };

        /// <summary>
        /// Maps a <see cref="Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction"/> to the corresponding <see cref="TimerActionType"/>.
        /// </summary>
        /// <param name="source">The <see cref="Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction"/> value to map.</param>
        /// <returns>The corresponding <see cref="TimerActionType"/> value.</returns>
        public static TimerActionType ToTimerActionType(this Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction source) =>
            source switch
            {
                Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionStart => TimerActionType.Start,
                Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionStop => TimerActionType.Stop,
                Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionReset => TimerActionType.Reset,
                Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionResetAndStart => TimerActionType.ResetAndStart,
                Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionStopAndReset => TimerActionType.ResetAndStop, // Semantic: ActionStopAndReset -> ResetAndStop
                Pro.SerializationInterop.RVProtoData.Action.Types.TimerType.Types.TimerAction.ActionIncrement => TimerActionType.Increment,
                _ => TimerActionType.Start,
            };

        /// <summary>
        /// Maps a <see cref="TimerActionType"/> to the corresponding <see cref="Pro.Entity.IAction.Types.ITimerType.Types.TimerAction"/>.
        /// </summary>
        /// <param name="source">The <see cref="TimerActionType"/> value to map.</param>
        /// <returns>The corresponding <see cref="Pro.Entity.IAction.Types.ITimerType.Types.TimerAction"/> value.</returns>
        public static Pro.Entity.IAction.Types.ITimerType.Types.TimerAction ToEntityTimerActionType(this TimerActionType source) =>
            source switch
            {
                TimerActionType.Start => Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionStart,
                TimerActionType.Stop => Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionStop,
                TimerActionType.Reset => Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionReset,
                TimerActionType.ResetAndStart => Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionResetAndStart,
                TimerActionType.ResetAndStop => Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionStopAndReset, // Semantic: ResetAndStop -> ActionStopAndReset
                TimerActionType.Increment => Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionIncrement,
                _ => Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionStart,
            };

        /// <summary>
        /// Maps a <see cref="Pro.Entity.IAction.Types.ITimerType.Types.TimerAction"/> to the corresponding <see cref="TimerActionType"/>.
        /// </summary>
        /// <param name="source">The <see cref="Pro.Entity.IAction.Types.ITimerType.Types.TimerAction"/> value to map.</param>
        /// <returns>The corresponding <see cref="TimerActionType"/> value.</returns>
        public static TimerActionType ToTimerActionType(this Pro.Entity.IAction.Types.ITimerType.Types.TimerAction source) =>
            source switch
            {
                Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionStart => TimerActionType.Start,
                Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionStop => TimerActionType.Stop,
                Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionReset => TimerActionType.Reset,
                Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionResetAndStart => TimerActionType.ResetAndStart,
                Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionStopAndReset => TimerActionType.ResetAndStop, // Semantic: ActionStopAndReset -> ResetAndStop
                Pro.Entity.IAction.Types.ITimerType.Types.TimerAction.ActionIncrement => TimerActionType.Increment,
                _ => TimerActionType.Start,
            };
#nullable disable
    }
}
