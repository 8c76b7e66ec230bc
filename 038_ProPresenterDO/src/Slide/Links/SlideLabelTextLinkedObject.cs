/*
 * A linked text element that shows a slide's label text, taken from either the current or the next
 * slide depending on TargetSource. CreateBinder keeps TargetSource in step with an entity's
 * SlideLabelSource in both directions. Edits made through the property setter are committed to the
 * undo stack, while values pulled in from the entity are not. Serialize and Deserialize carry the
 * same setting to and from the proto DataLink, and GetText resolves it against link data when the
 * text is rendered.
 */
using Pro.Localization;
using Pro.Common.Utility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO;
using Pro.Entity;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using System;
using System.Reactive.Linq;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;

namespace ProPresenter.DO.Slide.Links
{
    public class SlideLabelTextLinkedObject : LinkedTextObjectBase
    {
        public static ObjectBinder<SlideLabelTextLinkedObject, ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText> CreateBinder(SlideLabelTextLinkedObject left, ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText right)
        {
            ObjectBinder<SlideLabelTextLinkedObject, ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText> binder = new(left, right);
            // The object-to-entity direction converts TargetSource with the generated
            // ToEntitySlideLabelSource mapping. The entity-to-object direction writes the field
            // through SetValue with isReversible false, so syncing from the entity still calls
            // OnDataModified but records no undo step.
            binder.Bind(
                l => l.WhenPropertyChanges(nameof(l.TargetSource)),
                r => r.SlideLabelSource.WhenValueChanges,
                (l, r) => r.SlideLabelSource.Set(l.TargetSource.ToEntitySlideLabelSource()),
                (r, l) => l.SetValue(nameof(l.TargetSource), ref l._targetSource, r.SlideLabelSource.Value.ToSlideTargetSourceMode(), (o, n) => l.OnTargetSourceChanged(o, n, false)));
            return binder;
        }

        private SlideTargetSourceMode _targetSource;

        public override LinkedTextType LinkedTextType
            => LinkedTextType.SlideLabel;

        public override string DisplayText => $"{LocalizedStrings.Get(LinkedTextType)} - {LocalizedStrings.Get(TargetSource)}";

        public override FormattingType FormattingType => FormattingType.None;

        /// <summary>
        /// Property writes pass isReversible true, so an edit commits an undo action carrying the
        /// old and new values before OnDataModified runs.
        /// </summary>
        public SlideTargetSourceMode TargetSource { get => _targetSource; set => SetValue(nameof(TargetSource), ref _targetSource, value, (o, n) => OnTargetSourceChanged(o, n, true)); }

        public SlideLabelTextLinkedObject() { }
        public SlideLabelTextLinkedObject(SlideTargetSourceMode slideTarget)
        {
            // Assigns the field directly instead of going through SetValue, so construction, Clone
            // and Deserialize record no undo step and call no change callback.
            _targetSource = slideTarget;
        }

        private void OnTargetSourceChanged(SlideTargetSourceMode o, SlideTargetSourceMode n, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.SlideLabelSource.ToAction(), this, nameof(TargetSource), o, n);

            OnDataModified();
        }

        public override string GetText(ILinkData? linkData)
        {
            // With no link data there is no slide to read, so a localized placeholder title is
            // returned instead of label text.
            if (linkData == null)
                return LocalizedStrings.Get("TEXT_LINK_SLIDE_LABEL_title");

            // A missing SlideLabelInfo or slide entry yields an empty string rather than null. Any
            // mode other than Current or Next throws NotSupportedException, so a new
            // SlideTargetSourceMode member needs a case here.
            return TargetSource switch
            {
                SlideTargetSourceMode.Current => linkData.SlideLabelInfo?.Current?.Text ?? string.Empty,
                SlideTargetSourceMode.Next => linkData.SlideLabelInfo?.Next?.Text ?? string.Empty,
                _ => throw new NotSupportedException()
            };
        }

        /// <summary>
        /// Render equality and the render hash both depend only on TargetSource, so two instances
        /// with the same source count as rendering identically.
        /// </summary>
        public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
        {
            return other is SlideLabelTextLinkedObject stLinkedObject &&
                stLinkedObject.TargetSource == TargetSource;
        }

        public override int GetRenderHashCode()
        {
            return RenderHashCodeHelper.GenerateHashCode(TargetSource);
        }

        public override ILinkedTextObject Clone()
        {
            return new SlideLabelTextLinkedObject(TargetSource);
        }

        public override void Serialize(DataLink dataLink)
        {
            dataLink.SlideLabelText = new DataLink.Types.SlideLabelText()
            {
                SlideLabelSource = TargetSource.ToProtoSlideLabelSource()
            };
        }

        public static SlideLabelTextLinkedObject Deserialize(DataLink.Types.SlideLabelText protoSlideLabel)
        {
            return new SlideLabelTextLinkedObject(protoSlideLabel.SlideLabelSource.ToSlideTargetSourceMode());
        }
    }
}
