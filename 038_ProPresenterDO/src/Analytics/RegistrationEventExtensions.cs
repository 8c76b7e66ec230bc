/*
 * Serializes in-app trial events into UI InAppStore Trial messages. The InAppStore and Trial
 * helpers each assign a fresh message to their parent and return it. A trial shown event sets an
 * empty Shown, and a trial complete event maps the event's outcome to a Result.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics
{
    public static class RegistrationEventExtensions
    {
        public static Event Serialize(this InAppTrialShownEvent @event) =>
            ProtoEventExtensions.Build(e => e.UI().InAppStore().Trial().Shown = new InAppStore.Types.Trial.Types.Shown());

        public static Event Serialize(this InAppTrialCompleteEvent @event) =>
            ProtoEventExtensions.Build(e => e.UI().InAppStore().Trial().Complete(@event));

        private static InAppStore InAppStore(this UI protoUI) => protoUI.InAppStore = new InAppStore();

        private static InAppStore.Types.Trial Trial(this InAppStore protoInAppStore) => protoInAppStore.Trial = new InAppStore.Types.Trial();

        /// <summary>
        /// Succeeded true gives Result.Succeeded and false gives Result.Failed, so only these two
        /// Result values come from this method.
        /// </summary>
        private static InAppStore.Types.Trial.Types.Complete Complete(this InAppStore.Types.Trial protoTrial, InAppTrialCompleteEvent @event) =>
            protoTrial.Complete = new InAppStore.Types.Trial.Types.Complete { Result = @event.Succeeded ? UI.Types.InAppStore.Types.Trial.Types.Complete.Types.Result.Succeeded : UI.Types.InAppStore.Types.Trial.Types.Complete.Types.Result.Failed };
    }
}
