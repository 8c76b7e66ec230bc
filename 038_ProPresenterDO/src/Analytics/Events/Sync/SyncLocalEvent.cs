/*
 * Records the options chosen for a local sync as an analytics event. Publish builds the record and
 * hands it to EventPublisher, and Serialize turns it into a protobuf message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics.Events.Sync
{
    public record SyncLocalEvent(SyncType Type, bool IncludeLibrary, bool IncludeMedia, bool IncludePlaylists, bool IncludeThemes,
        bool IncludeSupportFiles, bool ReplaceFiles) : IAnalyticEvent
    {
        public static void Publish(SyncType type, bool includeLibrary, bool includeMedia, bool includePlaylists, bool includeThemes,
            bool includeSupportFiles, bool replaceFiles)
        {
            EventPublisher.Publish(new SyncLocalEvent(type, includeLibrary, includeMedia, includePlaylists, includeThemes,
                includeSupportFiles, replaceFiles));
        }

        public IMessage Serialize()
        {
            // The whole record goes to the sync builder's Trigger step, which fills in the
            // message.
            return ProtoEventExtensions.Build((e) => e.Sync().Trigger(this));
        }
    }
}
