/*
 * Links a fill to a slide label's color, picking the current or the next slide's label by
 * TargetSource, and keeps that choice bound to an entity's label source. Edits through the
 * TargetSource property commit an undo entry when an undo stack is set. Values that arrive from
 * the entity, the constructor or deserialization set the field without one. GetFill reads the
 * chosen label color from the link data on each call, and render comparison depends only on
 * TargetSource.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Localization;
using ISlideLabelColor = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using SlideLabelColor = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.SlideLabelColor;

namespace ProPresenter.DO.Slide.Links
{
    public class SlideLabelColorLinkedObject : LinkedFillObjectBase
    {
        public static ObjectBinder<SlideLabelColorLinkedObject, ISlideLabelColor> CreateBinder(SlideLabelColorLinkedObject left, ISlideLabelColor right)
        {
            ObjectBinder<SlideLabelColorLinkedObject, ISlideLabelColor> binder = new ObjectBinder<SlideLabelColorLinkedObject, ISlideLabelColor>(left, right);

            // Two-way binding: a change to TargetSource is pushed into the entity's
            // SlideLabelSource, and a change from the entity is written back through SetValue with
            // isReversible false, so entity-driven updates are not recorded for undo.
            binder.Bind(l => l.WhenPropertyChanges(nameof(TargetSource)),
                        r => r.SlideLabelSource.WhenValueChanges,
                        (l, r) => r.SlideLabelSource.Set(l.TargetSource.ToEntitySlideLabelSource()),
                        (r, l) => l.SetValue(nameof(TargetSource), ref l._targetSource, r.SlideLabelSource.Value.ToSlideTargetSourceMode(), (o, n) => l.OnTargetSourceChanged(o, n, false)));

            return binder;
        }

        private SlideTargetSourceMode _targetSource;

        public override LinkedFillType LinkedFillType => LinkedFillType.SlideLabelColor;

        public SlideTargetSourceMode TargetSource
        {
            get => _targetSource;
            set => SetValue(nameof(TargetSource), ref _targetSource, value, (o, n) => OnTargetSourceChanged(o, n, true));
        }

        public override string DisplayText => LocalizedStrings.Get(LinkedFillType) + " - " + LocalizedStrings.Get(TargetSource);

        public SlideLabelColorLinkedObject()
        {
        }

        public SlideLabelColorLinkedObject(SlideTargetSourceMode targetSource)
        {
            // Sets the field directly, so construction neither goes through SetValue nor records
            // an undo entry.
            _targetSource = targetSource;
        }

        private void OnTargetSourceChanged(SlideTargetSourceMode o, SlideTargetSourceMode n, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.LinkSlideLabelColor.ToAction(false), this, nameof(TargetSource), o, n, null, null, true);
            }
        }

        public override IFill GetFill(ILinkData linkData)
        {
            // A null at any step, whether linkData, SlideLabelInfo, the chosen label or its color,
            // yields null, which becomes Transparent below; a TargetSource other than Current or
            // Next throws NotSupportedException.
            Color? getColor()
                => TargetSource switch
                   {
                       SlideTargetSourceMode.Current => linkData?.SlideLabelInfo?.Current?.Color,
                       SlideTargetSourceMode.Next => linkData?.SlideLabelInfo?.Next?.Color,
                       _ => throw new NotSupportedException(),
                   };

            return new SolidColorFill
                   {
                       Color = getColor() ?? Colors.Transparent,
                   };
        }

        /// <summary>
        /// Matches GetRenderHashCode, which also hashes TargetSource alone.
        /// </summary>
        public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject other)
            => other is SlideLabelColorLinkedObject slideLabelColorLinkedObject &&
               slideLabelColorLinkedObject.TargetSource == TargetSource;

        public override int GetRenderHashCode()
            => RenderHashCodeHelper.GenerateHashCode(TargetSource);

        public override ILinkedFillObject Clone()
            => new SlideLabelColorLinkedObject(TargetSource);

        public override void Serialize(DataLink dataLink)
        {
            // Replaces any SlideLabelColor already set on the given DataLink.
            dataLink.SlideLabelColor = new SlideLabelColor
            {
                SlideLabelSource = TargetSource.ToProtoSlideLabelSource()
            };
        }

        public static SlideLabelColorLinkedObject Deserialize(SlideLabelColor protoSlideLabel)
            => new SlideLabelColorLinkedObject(protoSlideLabel.SlideLabelSource.ToSlideTargetSourceMode());
    }
}
