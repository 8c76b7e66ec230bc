/*
 * Analytics event for creating a playlist from a template: the record counts items by cue type
 * when constructed, and Serialize copies the counts into a protobuf Event.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Create.Types;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System;
using System.Linq;

namespace ProPresenter.DO.Analytics
{
    public record TemplatePlaylistCreateEvent(
        GeneralPlaylist Playlist
    ) : IAnalyticEvent
    {
        /// <summary>
        /// These initializers run once at construction, so later changes to Playlist are not
        /// reflected; the playlist is enumerated five times.
        /// </summary>
        public int TotalItemCount { get; } = Playlist.Count();
        public int HeaderCount { get; } = Playlist.Count(i => i.Type == CueType.Header);
        public int PlaceholderCount { get; } = Playlist.Count(i => i.Type == CueType.Placeholder);
        /// <summary>
        /// Presentations are Document cues; e.g. two headers, three documents and one media item
        /// give totals 6, 3 presentations, 1 media, 0 placeholders, and other cue types count only
        /// toward the total.
        /// </summary>
        public int PresentationCount { get; } = Playlist.Count(i => i.Type == CueType.Document);
        public int MediaCount { get; } = Playlist.Count(i => i.Type == CueType.Media);

        public static void Publish(GeneralPlaylist playlist) => EventPublisher.Publish(
            new TemplatePlaylistCreateEvent(playlist)
        );

        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                e.CreateFromTemplatePlaylist = new TemplatePlaylist
                {
                    TotalItemCount = TotalItemCount,
                    HeaderCount = HeaderCount,
                    PlaceholderCount = PlaceholderCount,
                    PresentationCount = PresentationCount,
                    MediaCount = MediaCount,
                };
            });
        }
    }
}
