/*
 * Maps a stage message status to the proto message state. Show gives Shown and Clear gives
 * Cleared. Any other value, including an undefined enum value, gives None.
 */
namespace ProPresenter.DO.Analytics
{
    using Pro.SerializationInterop.RVProtoData.Analytics;

    public static class StageMessageStageExtensions
    {
        public static UI.Types.LowerRight.Types.Stage.Types.MessageState.Types.State
            ToProtoStageMessageState(this StageMessageStatus stageMessageState) =>
            stageMessageState switch
            {
                StageMessageStatus.Show => UI.Types.LowerRight.Types.Stage.Types.MessageState.Types.State.Shown,
                StageMessageStatus.Clear => UI.Types.LowerRight.Types.Stage.Types.MessageState.Types.State.Cleared,
                _ => UI.Types.LowerRight.Types.Stage.Types.MessageState.Types.State.None
            };
    }
}
