/*
 * Immutable value that names a playback marker by destination (presentation, announcement or
 * audio), by type, and by a name that counts only when the type is Name. Equality and hashing both
 * drop the name for every other type. SelectLinkData maps the destination onto the matching marker
 * list of the link data.
 */
using Pro.Common.Utility;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using System;
using Localized = Pro.Localization.LocalizedStrings;

namespace ProPresenter.DO.Slide.Links
{
    public struct PlaybackMarkerIdentifier : IEquatable<PlaybackMarkerIdentifier>
    {
        public PlaybackMarkerIdentifierType Type { get; }
        public PlaybackMarkerIdentifierDestination Destination { get; }
        public string Name { get; }

        public PlaybackMarkerIdentifier(PlaybackMarkerIdentifierDestination destination, PlaybackMarkerIdentifierType type, string name = "")
        {
            Destination = destination;
            Type = type;
            Name = name;
        }

        /// <summary>
        /// Name is coalesced to empty because a default struct value leaves it null.
        /// </summary>
        public DataLink.Types.PlaybackMarkerIdentifier Serialize() => new()
        {
            Destination = Destination.ToProtoPlaybackMarkerIdentifierDestination(),
            Name = Name ?? "",
            Type = Type.ToProtoPlaybackMarkerIdentifierType()
        };
        /// <summary>
        /// Hashing null instead of Name for non-Name types keeps hashes consistent with Equals,
        /// which ignores the name in that case.
        /// </summary>
        public override int GetHashCode() => HashCodeHelper.GenerateHashCode(Destination, Type, Type == PlaybackMarkerIdentifierType.Name ? Name : null);
        public static bool operator ==(PlaybackMarkerIdentifier lhs, PlaybackMarkerIdentifier rhs) => lhs.Equals(rhs);
        public static bool operator !=(PlaybackMarkerIdentifier lhs, PlaybackMarkerIdentifier rhs) => !lhs.Equals(rhs);

        public override bool Equals(object? obj) => obj is PlaybackMarkerIdentifier objId
            && Equals(objId);

        /// <summary>
        /// Example: Presentation/Next named "a" equals Presentation/Next named "b", but
        /// Presentation/Name named "a" differs from Presentation/Name named "b".
        /// </summary>
        public bool Equals(PlaybackMarkerIdentifier obj)
            => obj.Destination == Destination &&
                obj.Type == Type &&
                (Type != PlaybackMarkerIdentifierType.Name || Name == obj.Name);

        public PlaybackMarkerIdentifier Clone() => new PlaybackMarkerIdentifier(Destination, Type, Name);

        public string DisplayText
        {
            get
            {
                if(Type == PlaybackMarkerIdentifierType.Name)
                {
                    // A Name-type identifier shows the name itself in double quotes, not a
                    // localized label.
                    return $"\"{Name}\"";
                }

                return Localized.Get(Type);
            }
        }

        /// <summary>
        /// Returns null when linkData is null. A destination not listed below throws
        /// NotSupportedException.
        /// </summary>
        public IPlaybackMarkerInformation? SelectLinkData(ILinkData? linkData)
        {
            switch (Destination)
            {
                case PlaybackMarkerIdentifierDestination.Presentation:
                    return linkData?.CurrentPresentationPlaybackMarkers;
                case PlaybackMarkerIdentifierDestination.Announcement:
                    return linkData?.CurrentAnnouncementPlaybackMarkers;
                case PlaybackMarkerIdentifierDestination.Audio:
                    return linkData?.CurrentAudioPlaybackMarkers;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
