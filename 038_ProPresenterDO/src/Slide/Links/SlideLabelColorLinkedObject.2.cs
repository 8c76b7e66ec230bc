/*
 * Fills an element with the label color of the current or next slide, chosen by TargetSource, as a
 * solid fill. CreateBinder keeps TargetSource in sync with the entity's SlideLabelSource in both
 * directions. Edits through the property go onto the undo stack with an external effect, while
 * entity-driven values are stored with isReversible false and leave no undo step. The source is
 * saved in the SlideLabelColor field of the protobuf data link.
 */
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using ProtoDataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links
{
    public class SlideLabelColorLinkedObject : LinkedFillObjectBase
    {
        private SlideTargetSourceMode _targetSource;

        public static ObjectBinder<SlideLabelColorLinkedObject, ISlideLabelColor> CreateBinder(SlideLabelColorLinkedObject left, ISlideLabelColor right)
        {
            var binder = new ObjectBinder<SlideLabelColorLinkedObject, ISlideLabelColor>(left, right);

            // The reverse lambda converts the entity's label source back to a
            // SlideTargetSourceMode before storing it, without an undo step.
            binder.Bind(
                l => l.WhenPropertyChanges(nameof(TargetSource)),
                r => r.SlideLabelSource.WhenValueChanges,
                (l, r) =>
                {
                    r.SlideLabelSource.Set(l.TargetSource.ToEntitySlideLabelSource());
                },
                (r, l) => l.SetValue(nameof(TargetSource), ref l._targetSource, r.SlideLabelSource.Value.ToSlideTargetSourceMode(), (o, n) => l.OnTargetSourceChanged(o, n, isReversible: false)));

            return binder;
        }

        public override LinkedFillType LinkedFillType => LinkedFillType.SlideLabelColor;

        public SlideTargetSourceMode TargetSource
        {
            get => _targetSource;
            set => SetValue(nameof(TargetSource), ref _targetSource, value, (o, n) => OnTargetSourceChanged(o, n, isReversible: true));
        }

        /// <summary>
        /// Example: with TargetSource Next this reads the localized fill-type label, " - ", then
        /// the localized label for Next.
        /// </summary>
        public override string DisplayText => LocalizedStrings.Get(LinkedFillType) + " - " + LocalizedStrings.Get(TargetSource);

        public SlideLabelColorLinkedObject()
        {
        }

        public SlideLabelColorLinkedObject(SlideTargetSourceMode targetSource)
        {
            _targetSource = targetSource;
        }

        /// <summary>
        /// Does anything only when isReversible is set. Without an attached undo stack, even
        /// reversible changes are not recorded.
        /// </summary>
        private void OnTargetSourceChanged(SlideTargetSourceMode o, SlideTargetSourceMode n, bool isReversible)
        {
            // Undo
            if (isReversible)
            {
                UndoStack?.Commit(
                    UndoActionTypes.LinkSlideLabelColor.ToAction(),
                    this,
                    nameof(TargetSource),
                    o, n,
                    hasExternalEffect: true);
            }
        }

        public override IFill? GetFill(ILinkData? linkData)
        {
            // Walks link data, label info and the chosen label with null checks, so a gap at any
            // level gives null. Modes other than Current and Next throw NotSupportedException.
            Color? DOGetColor()
            {
                switch (TargetSource)
                {
                    case SlideTargetSourceMode.Current:
                        return linkData?.SlideLabelInfo?.Current?.Color;
                    case SlideTargetSourceMode.Next:
                        return linkData?.SlideLabelInfo?.Next?.Color;
                    default:
                        throw new NotSupportedException();
                }
            }

            // A missing color becomes transparent, so this always returns a fill and never null.
            var color = DOGetColor() ?? Colors.Transparent;

            return new SolidColorFill { Color = color };
        }

        /// <summary>
        /// Compares only TargetSource, the same single value the render hash uses.
        /// </summary>
        public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
        {
            return other is SlideLabelColorLinkedObject obj
                && obj.TargetSource == TargetSource;
        }

        public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(TargetSource);

        public override ILinkedFillObject Clone() => new SlideLabelColorLinkedObject(TargetSource);

        public override void Serialize(ProtoDataLink dataLink) => dataLink.SlideLabelColor = new()
        {
            SlideLabelSource = TargetSource.ToProtoSlideLabelSource(),
        };

        public static SlideLabelColorLinkedObject Deserialize(ProtoDataLink.Types.SlideLabelColor protoSlideLabel) => new SlideLabelColorLinkedObject(protoSlideLabel.SlideLabelSource.ToSlideTargetSourceMode());
    }
}
