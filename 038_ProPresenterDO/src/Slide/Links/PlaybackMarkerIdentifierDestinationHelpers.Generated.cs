/*
 * Translates a playback-marker destination between the DO enum and two external enums, in both
 * directions: the serialization proto enum and the entity interface enum. Each method is an
 * extension whose switch pairs the three named members (Presentation, Announcement and Audio) one
 * to one, so a round trip through either external type returns the starting member. Any other
 * value, such as an integer cast to the enum, falls to the discard arm and becomes Presentation on
 * either side, so that value is not preserved.
 */
namespace ProPresenter.DO.Slide.Links
{
	public static class PlaybackMarkerIdentifierDestinationHelpers
	{
		/// <summary>
		/// Use this when writing to the proto model. The discard arm means an undefined DO value
		/// still yields a valid proto member instead of throwing.
		/// </summary>
		public static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Destination ToProtoPlaybackMarkerIdentifierDestination(this PlaybackMarkerIdentifierDestination source)
		{
			return source switch
			{
				PlaybackMarkerIdentifierDestination.Presentation => Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationPresentation,
				PlaybackMarkerIdentifierDestination.Announcement => Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationAnnouncement,
				PlaybackMarkerIdentifierDestination.Audio => Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationAudio,
				_ => Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationPresentation,
			};
		}

		/// <summary>
		/// Overloaded reverse conversion, chosen by the static type of the receiver. For example, a
		/// proto value cast from 9 matches no named arm and returns Presentation.
		/// </summary>
		public static PlaybackMarkerIdentifierDestination ToPlaybackMarkerIdentifierDestination(this Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Destination source)
		{
			return source switch
			{
				Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationPresentation => PlaybackMarkerIdentifierDestination.Presentation,
				Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationAnnouncement => PlaybackMarkerIdentifierDestination.Announcement,
				Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationAudio => PlaybackMarkerIdentifierDestination.Audio,
				_ => PlaybackMarkerIdentifierDestination.Presentation,
			};
		}

		/// <summary>
		/// Maps to the entity interface's enum with the same three pairings as the proto direction,
		/// and defaults to PlaybackMarkerDestinationPresentation.
		/// </summary>
		public static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination ToEntityPlaybackMarkerIdentificationDestination(this PlaybackMarkerIdentifierDestination source)
		{
			return source switch
			{
				PlaybackMarkerIdentifierDestination.Presentation => Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationPresentation,
				PlaybackMarkerIdentifierDestination.Announcement => Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationAnnouncement,
				PlaybackMarkerIdentifierDestination.Audio => Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationAudio,
				_ => Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationPresentation,
			};
		}

		/// <summary>
		/// Entity-side counterpart of the proto reverse conversion. Because both share a name, a
		/// caller holding the entity enum binds here without a cast.
		/// </summary>
		public static PlaybackMarkerIdentifierDestination ToPlaybackMarkerIdentifierDestination(this Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination source)
		{
			return source switch
			{
				Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationPresentation => PlaybackMarkerIdentifierDestination.Presentation,
				Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationAnnouncement => PlaybackMarkerIdentifierDestination.Announcement,
				Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination.PlaybackMarkerDestinationAudio => PlaybackMarkerIdentifierDestination.Audio,
				_ => PlaybackMarkerIdentifierDestination.Presentation,
			};
		}
	}
}
