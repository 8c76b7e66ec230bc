/*
 * Fills an element with a preview image of the current or next slide, chosen by TargetSourceMode.
 * CreateBinder syncs the mode with the entity's SourceSlide value in both directions. Changes made
 * through the property go onto the undo stack and are flagged as having an external effect, while
 * values arriving from the entity are not recorded. The mode round-trips through the SlideImage
 * field of the protobuf data link.
 */
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using System;
using System.Diagnostics.CodeAnalysis;
using ProtoDataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links
{
    public class SlideImageLinkedObject : LinkedFillObjectBase
    {
        private SlideTargetSourceMode _targetSourceMode;

        public static ObjectBinder<SlideImageLinkedObject, ISlideImage> CreateBinder(SlideImageLinkedObject left, ISlideImage right)
        {
            var binder = new ObjectBinder<SlideImageLinkedObject, ISlideImage>(left, right);

            // The reverse lambda converts the entity's source slide to a SlideTargetSourceMode and
            // stores it through SetValue with isReversible false. It still notifies listeners but
            // leaves no undo step.
            binder.Bind(
                l => l.WhenPropertyChanges(nameof(TargetSourceMode)),
                r => r.SourceSlide.WhenValueChanges,
                (l, r) =>
                {
                    r.SourceSlide.Set(l.TargetSourceMode.ToEntitySlideSourceType());
                },
                (r, l) => l.SetValue(nameof(TargetSourceMode), ref l._targetSourceMode, r.SourceSlide.Value.ToSlideTargetSourceMode(), (o, n) => l.OnTargetSourceModeChanged(o, n, isReversible: false)));

            return binder;
        }

        public override LinkedFillType LinkedFillType => LinkedFillType.SlidePreview;

        public override string DisplayText
        {
            get
            {
                // Only Current and Next have titles. Any other mode throws NotSupportedException,
                // so an unexpected mode fails as soon as the text is read.
                switch (TargetSourceMode)
                {
                    case SlideTargetSourceMode.Current:
                        return LocalizedStrings.Get("FILL_LINK_CURRENT_SLIDE_IMAGE_title");
                    case SlideTargetSourceMode.Next:
                        return LocalizedStrings.Get("FILL_LINK_NEXT_SLIDE_IMAGE_title");
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        public override SlideTargetSourceMode TargetSourceMode
        {
            get => _targetSourceMode;
            set => SetValue(nameof(TargetSourceMode), ref _targetSourceMode, value, (o, n) => OnTargetSourceModeChanged(o, n, isReversible: true));
        }

        /// <summary>
        /// Leaves the mode at the enum's default value.
        /// </summary>
        public SlideImageLinkedObject()
        {
        }

        public SlideImageLinkedObject(SlideTargetSourceMode targetSourceMode)
        {
            _targetSourceMode = targetSourceMode;
        }

        /// <summary>
        /// Whether or not the change is undoable, it also raises a change for DisplayText, because
        /// that text is derived from the mode.
        /// </summary>
        private void OnTargetSourceModeChanged(SlideTargetSourceMode o, SlideTargetSourceMode n, bool isReversible)
        {
            // Undo
            if (isReversible)
            {
                UndoStack?.Commit(
                    UndoActionTypes.LinkSlideImage.ToAction(),
                    this,
                    nameof(TargetSourceMode),
                    o, n,
                    hasExternalEffect: true);
            }

            // Relay
            OnPropertyChanged(nameof(DisplayText));
        }

        /// <summary>
        /// Only the mode affects rendering, so equality and the hash look at nothing else.
        /// </summary>
        public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
        {
            return other is SlideImageLinkedObject obj && _targetSourceMode == obj._targetSourceMode;
        }

        public override int GetRenderHashCode() => _targetSourceMode.GetHashCode();

        public override IFill? GetFill(ILinkData? linkData)
        {
            SlideBase? slide;
            // An unlisted mode throws NotSupportedException here before any link data is read.
            switch (TargetSourceMode)
            {
                case SlideTargetSourceMode.Current:
                    slide = linkData?.CurrentSlide;
                    break;
                case SlideTargetSourceMode.Next:
                    slide = linkData?.NextSlide;
                    break;
                default:
                    throw new NotSupportedException();
            }

            // Returns null when no slide is available and also when the slide is not a
            // CustomSlide, so callers must handle a null fill.
            if (slide is not CustomSlide customSlide)
            {
                return null;
            }

            // linkData is non-null here: if it were null, the slide would be null and the method
            // would already have returned above.
            return new SlidePreviewFill(customSlide, animate: true, linkData!.PresentationBackgroundColor);
        }

        public override ILinkedFillObject Clone() => new SlideImageLinkedObject(_targetSourceMode);

        public override void Serialize(ProtoDataLink dataLink) => dataLink.SlideImage = new()
        {
            SourceSlide = TargetSourceMode.ToProtoSlideSourceType(),
        };

        public static SlideImageLinkedObject Deserialize(ProtoDataLink.Types.SlideImage protoSlideImage) => new SlideImageLinkedObject(protoSlideImage.SourceSlide.ToSlideTargetSourceMode());
    }
}
