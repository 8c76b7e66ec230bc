/*
 * Fluent helpers for building proto analytics Events. Build creates an empty Event, runs the
 * caller's action on it and returns it. Each extension assigns a fresh sub-message to one field of
 * an Event or UI and returns that sub-message so it can be filled in. Every helper replaces its
 * field with a new instance, so calling the same helper twice on one message discards whatever was
 * set through the first call.
 */
namespace ProPresenter.DO.Analytics
{
    using System;
    using Pro.SerializationInterop.RVProtoData.Analytics;

    using Event = Pro.SerializationInterop.RVProtoData.Analytics.Event;

    internal static class ProtoEventExtensions
    {
        /// <summary>
        /// Example: e.UI().Show() sets e.Ui to a new UI, then sets that UI's Show to a new Show and
        /// returns it for further setting.
        /// </summary>
        public static UI UI(this Event protoEvent) => protoEvent.Ui = new UI();

        public static Startup Startup(this Event protoEvent) => protoEvent.Startup = new Startup();

        public static UI.Types.Show Show(this UI protoUI) => protoUI.Show = new UI.Types.Show();

        public static UI.Types.LowerRight LowerRight(this UI protoUI) => protoUI.LowerRight = new UI.Types.LowerRight();

        public static UI.Types.MainView MainView(this UI protoUI) => protoUI.MainView = new UI.Types.MainView();

        public static UI.Types.Editor Editor(this UI protoUI) => protoUI.Editor = new UI.Types.Editor();

        public static UI.Types.WhatsNew WhatsNew(this UI protoUI) => protoUI.WhatsNew = new UI.Types.WhatsNew();

        public static UI.Types.ClearGroups ClearGroups(this UI protoUI) =>
            protoUI.ClearGroups = new UI.Types.ClearGroups();

        public static UI.Types.PreviewArea PreviewArea(this UI protoUI) => protoUI.PreviewArea = new UI.Types.PreviewArea();

        public static UI.Types.WelcomeToProPresenter Welcome(this UI protoUI) =>
            protoUI.WelcomeToProPresenter = new UI.Types.WelcomeToProPresenter();

        public static Create Create(this Event protoEvent) => protoEvent.Create = new Create();

        public static Import Import(this Event protoEvent) => protoEvent.Import = new Import();

        public static Timeline Timeline(this Event protoEvent) => protoEvent.Timeline = new Timeline();

        /// <summary>
        /// This returns a Sync.Types.Local stored in the SyncLocal field, not a Sync message,
        /// despite the method's name.
        /// </summary>
        public static Sync.Types.Local Sync(this Event protoEvent) => protoEvent.SyncLocal = new Sync.Types.Local();

        public static API API(this Event protoEvent) => protoEvent.Api = new API();

        public static PlaybackMarker PlaybackMarker(this Event protoEvent) => protoEvent.PlaybackMarker = new PlaybackMarker();

        public static Timecode Timecode(this Event protoEvent) => protoEvent.Timecode = new Timecode();

        public static ProContent ProContent(this Event protoEvent) => protoEvent.ProContent = new ProContent();

        public static WHMStore WHMStore(this Event protoEvent) => protoEvent.WhmStore = new WHMStore();

        /// <summary>
        /// The action fills the Event in place. An exception it throws passes out of Build, where
        /// ProtoBufSerializer catches it when encoding.
        /// </summary>
        public static Event Build(this Action<Event> action)
        {
            var protoEvent = new Event();
            action(protoEvent);

            return protoEvent;
        }
    }
}
