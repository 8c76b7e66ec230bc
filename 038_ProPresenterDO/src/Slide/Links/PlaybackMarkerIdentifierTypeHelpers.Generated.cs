/*
 * Converts the kind of playback marker a link identifies, in both directions, between the DO enum
 * and the serialization proto and entity interface enums. Every switch pairs the five named
 * members (First, Previous, Next, Last and Name) by name, so converting to either external enum
 * and back returns the starting member. Anything else reaches a discard arm and becomes First on
 * whichever side the method returns, the same fallback rule the destination helpers apply with
 * Presentation.
 */
namespace ProPresenter.DO.Slide.Links
{
	public static class PlaybackMarkerIdentifierTypeHelpers
	{
		/// <summary>
		/// Use this when writing toward the proto model. For example,
		/// (PlaybackMarkerIdentifierType)42 matches no named arm and is written as
		/// PlaybackMarkerIdentifierFirst, so reading it back gives First rather than 42.
		/// </summary>
		public static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type ToProtoPlaybackMarkerIdentifierType(this PlaybackMarkerIdentifierType source)
		{
			return source switch
			{
				PlaybackMarkerIdentifierType.First => Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierFirst,
				PlaybackMarkerIdentifierType.Previous => Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierPrevious,
				PlaybackMarkerIdentifierType.Next => Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierNext,
				PlaybackMarkerIdentifierType.Last => Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierLast,
				PlaybackMarkerIdentifierType.Name => Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierName,
				_ => Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierFirst,
			};
		}

		/// <summary>
		/// Reading direction from the proto model. It shares its name with the entity overload
		/// below, and C# picks between them by the static type of the receiver.
		/// </summary>
		public static PlaybackMarkerIdentifierType ToPlaybackMarkerIdentifierType(this Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type source)
		{
			// Unlisted proto values land on First, so this path never hands callers an
			// out-of-range DO value. A member added to one switch must be added to its opposite
			// too, or round trips stop being exact.
			return source switch
			{
				Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierFirst => PlaybackMarkerIdentifierType.First,
				Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierPrevious => PlaybackMarkerIdentifierType.Previous,
				Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierNext => PlaybackMarkerIdentifierType.Next,
				Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierLast => PlaybackMarkerIdentifierType.Last,
				Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierName => PlaybackMarkerIdentifierType.Name,
				_ => PlaybackMarkerIdentifierType.First,
			};
		}

		/// <summary>
		/// Maps to the entity interface's enum with the same five pairings as the proto direction,
		/// and defaults to PlaybackMarkerIdentifierFirst.
		/// </summary>
		public static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type ToEntityPlaybackMarkerIdentifierType(this PlaybackMarkerIdentifierType source)
		{
			return source switch
			{
				PlaybackMarkerIdentifierType.First => Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierFirst,
				PlaybackMarkerIdentifierType.Previous => Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierPrevious,
				PlaybackMarkerIdentifierType.Next => Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierNext,
				PlaybackMarkerIdentifierType.Last => Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierLast,
				PlaybackMarkerIdentifierType.Name => Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierName,
				_ => Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierFirst,
			};
		}

		/// <summary>
		/// Reverse of the entity mapping. Together with ToEntityPlaybackMarkerIdentifierType it
		/// round-trips each named member; for example, Last goes to PlaybackMarkerIdentifierLast
		/// and back to Last.
		/// </summary>
		public static PlaybackMarkerIdentifierType ToPlaybackMarkerIdentifierType(this Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type source)
		{
			// The discard arm turns any other entity value into First, matching the fallback of
			// every other method in this class.
			return source switch
			{
				Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierFirst => PlaybackMarkerIdentifierType.First,
				Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierPrevious => PlaybackMarkerIdentifierType.Previous,
				Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierNext => PlaybackMarkerIdentifierType.Next,
				Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierLast => PlaybackMarkerIdentifierType.Last,
				Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type.PlaybackMarkerIdentifierName => PlaybackMarkerIdentifierType.Name,
				_ => PlaybackMarkerIdentifierType.First,
			};
		}
	}
}
