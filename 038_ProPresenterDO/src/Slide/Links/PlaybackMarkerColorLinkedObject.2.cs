/*
 * Colors an element with the color of a playback marker chosen by a PlaybackMarkerIdentifier, and
 * falls back to transparent when no marker is found. CreateBinder keeps the identifier in sync
 * with an entity-side IPlaybackMarkerIdentifier in both directions. Edits made through the
 * MarkerIdentifier property go onto the undo stack, while values arriving from the entity are
 * stored without an undo step. The identifier is written to and read from the PlaybackMarkerColor
 * field of the protobuf data link.
 */
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;
using System.Windows.Media;
using ProtoDataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using SlideLinkedFillType = ProPresenter.DO.Slide.Links.LinkedFillType;

namespace ProPresenter.DO.Slide.Links
{
    public class PlaybackMarkerColorLinkedObject : LinkedFillObjectBase
    {
        private PlaybackMarkerIdentifier _markerIdentifier;

        public static ObjectBinder<PlaybackMarkerColorLinkedObject, IPlaybackMarkerIdentifier> CreateBinder(PlaybackMarkerColorLinkedObject left, IPlaybackMarkerIdentifier right)
        {
            var binder = new ObjectBinder<PlaybackMarkerColorLinkedObject, IPlaybackMarkerIdentifier>(left, right);

            // The left side fires on MarkerIdentifier changes. The right side merges changes to
            // destination, name and type, because all three feed the one identifier. The reverse
            // lambda rebuilds a whole identifier from the three entity values and stores it with
            // isReversible false, so syncing from the entity adds nothing to the undo history.
            binder.Bind(
                l => l.WhenPropertyChanges(nameof(MarkerIdentifier)),
                r => Observable.Merge(
                    r.Destination.WhenValueChanges.ToUnit(),
                    r.Name.WhenValueChanges.ToUnit(),
                    r.Type.WhenValueChanges.ToUnit()),
                (l, r) =>
                {
                    // Pushes the identifier out as three separate entity values, converting
                    // destination and type to their entity enums.
                    r.Destination.Set(l.MarkerIdentifier.Destination.ToEntityPlaybackMarkerIdentificationDestination());
                    r.Type.Set(l.MarkerIdentifier.Type.ToEntityPlaybackMarkerIdentifierType());
                    r.Name.Set(l.MarkerIdentifier.Name);
                },
                (r, l) => l.SetValue(nameof(MarkerIdentifier), ref l._markerIdentifier, new PlaybackMarkerIdentifier(r.Destination.Value.ToPlaybackMarkerIdentifierDestination(), r.Type.Value.ToPlaybackMarkerIdentifierType(), r.Name.Value), (o, n) => l.OnMarkerIdentifierChanged(o, n, isReversible: false)));

            return binder;
        }

        public override SlideLinkedFillType LinkedFillType => SlideLinkedFillType.PlaybackMarkerColor;

        public PlaybackMarkerIdentifier MarkerIdentifier
        {
            get => _markerIdentifier;
            set => SetValue(nameof(MarkerIdentifier), ref _markerIdentifier, value, (o, n) => OnMarkerIdentifierChanged(o, n, isReversible: true));
        }

        /// <summary>
        /// Example: type Name with name Intro gives the localized fill label, " - ", then Intro in
        /// double quotes. Other types show their localized type label instead of the quoted name.
        /// </summary>
        public override string DisplayText => LocalizedStrings.Get(LinkedFillType) + " - " + MarkerIdentifier.DisplayText;

        public PlaybackMarkerColorLinkedObject()
        {
            // The default target is the next marker of the presentation. Name is left empty, which
            // equality ignores for non-Name types.
            _markerIdentifier = new PlaybackMarkerIdentifier(PlaybackMarkerIdentifierDestination.Presentation, PlaybackMarkerIdentifierType.Next);
        }

        public PlaybackMarkerColorLinkedObject(PlaybackMarkerIdentifier markerIdentifier)
        {
            _markerIdentifier = markerIdentifier;
        }

        /// <summary>
        /// Records undo only when isReversible is set, and even then only if a stack is attached.
        /// The binder passes false.
        /// </summary>
        internal void OnMarkerIdentifierChanged(PlaybackMarkerIdentifier o, PlaybackMarkerIdentifier n, bool isReversible)
        {
            // Undo
            if (isReversible)
            {
                UndoStack?.Commit(
                    UndoActionTypes.PlaybackMarkerIdentifier.ToAction(),
                    this,
                    nameof(MarkerIdentifier),
                    o, n);
            }
        }

        public override IFill? GetFill(ILinkData? linkData)
        {
            var markerIdentifier = MarkerIdentifier;
            // Picks the marker list for the identifier's destination. This is null when linkData
            // is null, and an unlisted destination throws NotSupportedException out of this
            // method.
            IPlaybackMarkerInformation? playbackMarkerInformation = markerIdentifier.SelectLinkData(linkData);
            IPlaybackMarker? marker = playbackMarkerInformation?.FindMarker(markerIdentifier, Colors.Transparent);

            // Any missing step (no link data, no marker list, no matching marker) yields a
            // transparent solid fill, so this method never returns null.
            if (marker is not null)
            {
                return new SolidColorFill { Color = marker.Color };
            }
            else
            {
                return new SolidColorFill { Color = Colors.Transparent };
            }
        }

        public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
        {
            // Relies on the identifier's value equality, so two links that differ only in a name
            // they don't use compare equal.
            return other is PlaybackMarkerColorLinkedObject obj
                && obj.MarkerIdentifier.Equals(MarkerIdentifier);
        }

        public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(
            MarkerIdentifier);

        /// <summary>
        /// The new link is built only from a copy of the identifier.
        /// </summary>
        public override ILinkedFillObject Clone() => new PlaybackMarkerColorLinkedObject(MarkerIdentifier.Clone());

        public override void Serialize(ProtoDataLink dataLink) => dataLink.PlaybackMarkerColor = MarkerIdentifier.Serialize();

        public static PlaybackMarkerColorLinkedObject Deserialize(ProtoDataLink.Types.PlaybackMarkerIdentifier proto) => new PlaybackMarkerColorLinkedObject(proto.Deserialize());
    }
}
