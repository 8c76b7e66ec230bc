/*
 * Represents a linked fill that paints a solid color taken from a playback marker, which is chosen
 * by an identifier made of a destination, a type and a name. User edits to MarkerIdentifier go
 * through OnMarkerIdentifierChanged and are committed to the undo stack. Changes pushed from a
 * bound entity by CreateBinder pass isReversible false and skip the commit. GetFill resolves the
 * marker from the link data on each call and falls back to transparent. Clone, Serialize and
 * Deserialize carry the identifier, and render equality and hashing depend on it alone.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Windows.Media;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.DO.Slide.Links
{
	public class PlaybackMarkerColorLinkedObject : LinkedFillObjectBase
	{
		public static ObjectBinder<PlaybackMarkerColorLinkedObject, IPlaybackMarkerIdentifier> CreateBinder(PlaybackMarkerColorLinkedObject left, IPlaybackMarkerIdentifier right)
		{
			// The entity side merges its Destination, Name and Type change streams into one unit
			// stream, so a change to any one field rebuilds the whole identifier from all three
			// current values. The reverse direction writes each of the three entity fields from
			// this object's identifier.
			return new ObjectBinder<PlaybackMarkerColorLinkedObject, IPlaybackMarkerIdentifier>(left, right).Bind(l=>l.WhenPropertyChanges(nameof(MarkerIdentifier)),r=>Observable.Merge(ObservableHelpers.ToUnit(r.Destination.WhenValueChanges), ObservableHelpers.ToUnit(r.Name.WhenValueChanges), ObservableHelpers.ToUnit(r.Type.WhenValueChanges)),(l,r)=>{
				r.Destination.Set(l.MarkerIdentifier.Destination.ToEntityPlaybackMarkerIdentificationDestination());
				r.Type.Set(l.MarkerIdentifier.Type.ToEntityPlaybackMarkerIdentifierType());
				r.Name.Set(l.MarkerIdentifier.Name);
			}, (r,l)=>l.SetValue(nameof(MarkerIdentifier), ref l._markerIdentifier, new PlaybackMarkerIdentifier(r.Destination.Value.ToPlaybackMarkerIdentifierDestination(), r.Type.Value.ToPlaybackMarkerIdentifierType(), r.Name.Value), (o,n)=>l.OnMarkerIdentifierChanged(o,n, false)));
		}

		public override LinkedFillType LinkedFillType => LinkedFillType.PlaybackMarkerColor;

		private PlaybackMarkerIdentifier _markerIdentifier;
		public PlaybackMarkerIdentifier MarkerIdentifier { 
			get => _markerIdentifier; 
			set => SetValue(nameof(MarkerIdentifier), ref _markerIdentifier, value,(o,n) => OnMarkerIdentifierChanged(o,n)); 
		}

		public override string DisplayText => LocalizedStrings.Get(LinkedFillType) + " - " + MarkerIdentifier.DisplayText;

		public PlaybackMarkerColorLinkedObject()
		{
			// Without arguments, the identifier targets the Presentation destination with type
			// Next and an empty name.
			_markerIdentifier = new PlaybackMarkerIdentifier(PlaybackMarkerIdentifierDestination.Presentation, PlaybackMarkerIdentifierType.Next, "");
		}

		public PlaybackMarkerColorLinkedObject(PlaybackMarkerIdentifier markerIdentifier)
		{
			_markerIdentifier = markerIdentifier;
		}

		internal void OnMarkerIdentifierChanged(PlaybackMarkerIdentifier o, PlaybackMarkerIdentifier n, Boolean isReversible = true)
		{
			// Binder updates pass false, so entity-driven changes are not recorded as undoable
			// edits.
			if(isReversible)
			    UndoStack?.Commit(UndoActionTypes.PlaybackMarkerIdentifier.ToAction(), this,nameof(MarkerIdentifier), o,n, null, null, false);
		}
		
		public override IFill? GetFill(ILinkData? linkData)
		{
			// Either lookup step can yield null, and the null-conditional chain then leaves marker
			// null.
			var marker = MarkerIdentifier.SelectLinkData(linkData)?.FindMarker(MarkerIdentifier, Colors.Transparent);
			// Never returns null: a missing marker gives a transparent fill rather than no fill.
			return marker != null
				? new SolidColorFill { Color = marker.Color }
				: new SolidColorFill { Color = Colors.Transparent };
		}

		public override Boolean RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
		{
			return other is PlaybackMarkerColorLinkedObject linkedObject ? linkedObject.MarkerIdentifier.Equals(MarkerIdentifier) : false;
		}

		public override Int32 GetRenderHashCode()
		{
			return RenderHashCodeHelper.GenerateHashCode(MarkerIdentifier);
		}

		public override ILinkedFillObject Clone()
		{
			return new PlaybackMarkerColorLinkedObject(MarkerIdentifier.Clone());
		}

		public override void Serialize(DataLink dataLink)
		{
			dataLink.PlaybackMarkerColor = MarkerIdentifier.Serialize();
		}

		public static PlaybackMarkerColorLinkedObject Deserialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PlaybackMarkerIdentifier proto)
		{
			return new PlaybackMarkerColorLinkedObject(PlaybackMarkerIdentifierHelpers.Deserialize(proto));
		}
	}
}
