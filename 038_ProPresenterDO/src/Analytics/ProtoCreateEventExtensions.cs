/*
 * Converts creation analytics events for libraries, playlists, presentations and template
 * playlists into protobuf Event messages. Each public Serialize passes ProtoEventExtensions.Build
 * a callback that calls one of the private helpers on e.Create(). Each helper assigns a newly
 * built sub-message to the matching field of the Create message and returns it, so any earlier
 * value in that field is replaced rather than merged. The public methods convert source and type
 * enums through ToProto, while the template playlist helper takes the whole event and copies its
 * counts.
 */
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Create.Types;
using System;
using ProtoLibraryCreateSource = Pro.SerializationInterop.RVProtoData.Analytics.Create.Types.Library.Types.Source;
using ProtoPlaylistCreateSource = Pro.SerializationInterop.RVProtoData.Analytics.Create.Types.Playlist.Types.Source;
using ProtoPlaylistCreateType = Pro.SerializationInterop.RVProtoData.Analytics.Create.Types.Playlist.Types.Type;
using ProtoPresentationCreateSource = Pro.SerializationInterop.RVProtoData.Analytics.Create.Types.Presentation.Types.Source;
using ProtoTemplatePlaylistCreateSource = Pro.SerializationInterop.RVProtoData.Analytics.Create.Types.TemplatePlaylist.Types.Source;

namespace ProPresenter.DO.Analytics
{
    using Presentation = Pro.SerializationInterop.RVProtoData.Analytics.Create.Types.Presentation;

    public static class ProtoCreateEventExtensions
    {
        public static Event Serialize(this LibraryCreateEvent @event) => ProtoEventExtensions.Build
            (
                    e => e.Create().Library(@event.Source.ToProto())
            );

        /// <summary>
        /// Source and type are converted separately and passed by position, so their order must
        /// match the Playlist helper's parameters.
        /// </summary>
        public static Event Serialize(this PlaylistCreateEvent @event) => ProtoEventExtensions.Build
            (
                    e => e.Create().Playlist(@event.Source.ToProto(), @event.Type.ToProto())
            );

        public static Event Serialize(this PresentationCreateEvent @event) => ProtoEventExtensions.Build
            (
                    e => e.Create().Presentation(@event.Source.ToProto())
            );

        public static Event Serialize(this TemplatePlaylistCreateEvent @event) => ProtoEventExtensions.Build
            (
                    e => e.Create().TemplatePlaylist(@event)
            );

        /// <summary>
        /// The assignment expression yields the new Library, which becomes the return value.
        /// Playlist and Presentation below follow the same pattern.
        /// </summary>
        private static Library Library(
            this Pro.SerializationInterop.RVProtoData.Analytics.Create protoCreate,
            ProtoLibraryCreateSource source )
        {
            return protoCreate.Library = new Library
            {
                Source = source,
            };
        }

        private static Playlist Playlist(
            this Pro.SerializationInterop.RVProtoData.Analytics.Create protoCreate,
            ProtoPlaylistCreateSource source,
            ProtoPlaylistCreateType type )
        {
            return protoCreate.Playlist = new Playlist
            {
                Source = source,
                Type = type
            };
        }

        private static Presentation Presentation(
            this Pro.SerializationInterop.RVProtoData.Analytics.Create protoCreate,
            ProtoPresentationCreateSource source )
        {
            return protoCreate.Presentation = new Presentation
            {
                Source = source,
            };
        }
        /// <summary>
        /// Takes the domain event rather than converted values because it copies five counts
        /// straight across. For example, counts 10, 2, 3, 4 and 1 become TotalItemCount 10,
        /// HeaderCount 2, PlaceholderCount 3, PresentationCount 4 and MediaCount 1, copied as given
        /// and not recomputed.
        /// </summary>
        private static TemplatePlaylist TemplatePlaylist(
            this Pro.SerializationInterop.RVProtoData.Analytics.Create protoCreate,
            TemplatePlaylistCreateEvent @event )
        {
            return protoCreate.TemplatePlaylist = new TemplatePlaylist
            {
                TotalItemCount = @event.TotalItemCount,
                HeaderCount = @event.HeaderCount,
                PlaceholderCount = @event.PlaceholderCount,
                PresentationCount = @event.PresentationCount,
                MediaCount = @event.MediaCount
            };
        }
    }
}
