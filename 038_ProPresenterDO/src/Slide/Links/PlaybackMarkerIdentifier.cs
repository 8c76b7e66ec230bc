/*
 * Identifies a playback marker by destination, by type and, for the Name type only, by name, and
 * converts it to and from its protobuf form. Equality and hashing both ignore the name unless the
 * type is Name. SelectLinkData uses the destination to choose which set of current playback
 * markers to read from link data.
 */
using System;
using Pro.Common.Utility;
using Pro.Localization;
using PlaybackMarkerIdentifier_P = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier;

namespace ProPresenter.DO.Slide.Links
{
    public static class PlaybackMarkerIdentifierHelpers
    {
        /// <summary>
        /// Passes the proto name through unchanged; Serialize turns a null name back into an empty
        /// string.
        /// </summary>
        public static PlaybackMarkerIdentifier Deserialize(this PlaybackMarkerIdentifier_P proto)
            => new PlaybackMarkerIdentifier(proto.Destination.ToPlaybackMarkerIdentifierDestination(), proto.Type.ToPlaybackMarkerIdentifierType(), proto.Name);
    }

    public struct PlaybackMarkerIdentifier : IEquatable<PlaybackMarkerIdentifier>
    {
        public PlaybackMarkerIdentifierType Type { get; }

        public PlaybackMarkerIdentifierDestination Destination { get; }

        public string Name { get; }

        /// <summary>
        /// A struct created with default skips this constructor and leaves Name null, which
        /// Serialize replaces with an empty string.
        /// </summary>
        public PlaybackMarkerIdentifier(PlaybackMarkerIdentifierDestination destination, PlaybackMarkerIdentifierType type, string name = "")
        {
            Destination = destination;
            Type = type;
            Name = name;
        }

        public PlaybackMarkerIdentifier_P Serialize() =>
            new PlaybackMarkerIdentifier_P
            {
                Destination = PlaybackMarkerIdentifierDestinationHelpers.ToProtoPlaybackMarkerIdentifierDestination(Destination),
                Name = Name ?? "",
                Type = Type.ToProtoPlaybackMarkerIdentifierType()
            };

        /// <summary>
        /// Passes null instead of Name when Type isn't Name, matching Equals, so identifiers that
        /// differ only in an ignored name hash the same.
        /// </summary>
        public override int GetHashCode() => HashCodeHelper.GenerateHashCode(Destination, Type, Type == PlaybackMarkerIdentifierType.Name ? Name : null);

        public static bool operator ==(PlaybackMarkerIdentifier lhs, PlaybackMarkerIdentifier rhs) => lhs.Equals(rhs);

        public static bool operator !=(PlaybackMarkerIdentifier lhs, PlaybackMarkerIdentifier rhs) => !lhs.Equals(rhs);

        public override bool Equals(object obj)
        {
            if (obj is PlaybackMarkerIdentifier markerID)
                return Equals(markerID);
            return false;
        }

        /// <summary>
        /// The name counts only for the Name type: two identifiers with the same destination and
        /// the same non-Name type but names "A" and "B" are equal.
        /// </summary>
        public bool Equals(PlaybackMarkerIdentifier obj)
            => obj.Destination == Destination &&
               obj.Type == Type &&
               (Type != PlaybackMarkerIdentifierType.Name || Name == obj.Name);

        public PlaybackMarkerIdentifier Clone() => new PlaybackMarkerIdentifier(Destination, Type, Name);

        #region General Retrieval Methods

        public string DisplayText
        {
            get
            {
                if (Type != PlaybackMarkerIdentifierType.Name)
                {
                    return LocalizedStrings.Get(Type);
                }
                else
                {
                    // Wraps the name in double quotes, so a name of Intro displays as "Intro" with
                    // the quotes included.
                    return "\"" + Name + "\"";
                }
            }
        }

        public IPlaybackMarkerInformation SelectLinkData(ILinkData linkData)
        {
            // A null linkData yields null for the three known destinations, but any other
            // destination throws NotSupportedException even when linkData is null.
            switch (Destination)
            {
                case PlaybackMarkerIdentifierDestination.Presentation: return linkData?.CurrentPresentationPlaybackMarkers;
                case PlaybackMarkerIdentifierDestination.Announcement: return linkData?.CurrentAnnouncementPlaybackMarkers;
                case PlaybackMarkerIdentifierDestination.Audio: return linkData?.CurrentAudioPlaybackMarkers;
                default: throw new NotSupportedException();
            }
        }

        #endregion
    }
}
