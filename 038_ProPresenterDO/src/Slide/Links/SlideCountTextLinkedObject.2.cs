/*
 * Backs a slide text link that shows a slide number, choosing among the current slide, the slides
 * remaining and the total slide count according to SlideCountType. CreateBinder keeps that single
 * value in step with an entity-side slide count model. Serialize and Deserialize convert it to and
 * from the protobuf DataLink. The property setter goes through a change handler that marks the
 * data modified and then commits to the undo stack.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Localization;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links
{
    public class SlideCountTextLinkedObject : LinkedTextObjectBase
    {
        #region Fields

        private SlideCountType _slideCountType;

        #endregion Fields

        /// <summary>
        /// Builds one binding for SlideCountType. The pull from the entity calls the change handler
        /// with isReversible false, so entity-driven updates mark the data modified but skip the
        /// undo commit.
        /// </summary>
        public static ObjectBinder<SlideCountTextLinkedObject, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount> CreateBinder
            (SlideCountTextLinkedObject left, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount right)
        {
            ObjectBinder<SlideCountTextLinkedObject, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount> binder = new ObjectBinder<SlideCountTextLinkedObject, Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount>(left, right);

            binder.Bind(
                static l => l.WhenPropertyChanges(nameof(SlideCountTextLinkedObject.SlideCountType)),
                static r => r.SlideCountSourceType.WhenValueChanges,
                static (l, r) => r.SlideCountSourceType.Set(l.SlideCountType.ToEntitySlideCountSourceType()),
                static (r, l) => l.SetValue(nameof(SlideCountTextLinkedObject.SlideCountType), ref l._slideCountType, r.SlideCountSourceType.Value.ToSlideCountType(), (o, n) => l.OnSlideCountTypeChanged(o, n, false))
            );

            return binder;
        }

        #region Properties

        public override LinkedTextType LinkedTextType => LinkedTextType.SlideCount;

        /// <summary>
        /// Combines the localized name of the link type and the localized name of the count type,
        /// separated by " - ".
        /// </summary>
        public override string DisplayText => LocalizedStrings.Get(LinkedTextType) + " - " + LocalizedStrings.Get(SlideCountType);

        public override FormattingType FormattingType => FormattingType.None;

        public SlideCountType SlideCountType
        {
            get => _slideCountType;
            set
            {
                SetValue(nameof(SlideCountType), ref _slideCountType, value, (o, n) => OnSlideCountTypeChanged(o, n));
            }
        }

        #endregion Properties

        #region Constructors

        public SlideCountTextLinkedObject()
        {
        }

        /// <summary>
        /// Writes the field directly, so no change handler or undo commit runs; Clone and
        /// Deserialize rely on this.
        /// </summary>
        public SlideCountTextLinkedObject(SlideCountType slideCountType)
        {
            _slideCountType = slideCountType;
        }

        #endregion Constructors

        /// <summary>
        /// Only the count type affects rendering, so equality and the hash below use nothing else.
        /// </summary>
        public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
        {
            return other is SlideCountTextLinkedObject r && _slideCountType == r._slideCountType;
        }

        public override int GetRenderHashCode()
        {
            return _slideCountType.GetHashCode();
        }

        /// <summary>
        /// Without link data, returns the localized link-type name as a placeholder. When
        /// ArrangementInformation is null, each case yields an empty string instead of a number.
        /// </summary>
        public override string GetText(ILinkData linkData)
        {
            // This is used by the ViewComponents to determine the text from which to create the TextParagraph elements etc.

            if (linkData is null)
                return LocalizedStrings.Get(LinkedTextType);

            switch (SlideCountType)
            {
                case SlideCountType.Current:
                    return linkData.ArrangementInformation?.CurrentSlideNumber.ToString() ?? string.Empty;
                case SlideCountType.Remaining:
                    return linkData.ArrangementInformation?.SlidesRemaining.ToString() ?? string.Empty;
                case SlideCountType.Total:
                    return linkData.ArrangementInformation?.TotalSlideCount.ToString() ?? string.Empty;
                default:
                    // Reached only for a SlideCountType value outside the three handled cases.
                    throw new NotSupportedException();
            }
        }

        public override ILinkedTextObject Clone()
        {
            return new SlideCountTextLinkedObject(_slideCountType);
        }

        /// <summary>
        /// Replaces any SlideCount already set on the DataLink.
        /// </summary>
        public override void Serialize(DataLink dataLink)
        {
            dataLink.SlideCount = new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.SlideCount()
            {
                SlideCountSourceType = SlideCountType.ToProtoSlideCountSourceType()
            };
        }

        public static SlideCountTextLinkedObject Deserialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.SlideCount protoSlideCount)
        {
            return new SlideCountTextLinkedObject(slideCountType: protoSlideCount.SlideCountSourceType.ToSlideCountType());
        }

        #region Change Handlers

        /// <summary>
        /// Unlike the RSS link, this handler calls OnDataModified before the undo commit, and it
        /// always commits with autoFinalize true.
        /// </summary>
        private void OnSlideCountTypeChanged(SlideCountType oldValue, SlideCountType newValue, bool isReversible = true)
        {
            OnDataModified();

            if (isReversible)
            {
                // Don't raise a property change here, otherwise there will be an infinite loop. See OnDataModified
                UndoStack?.Commit(
                    action: UndoActionTypes.LinkSlideCount.ToAction(),
                    target: this,
                    propertyName: nameof(SlideCountTextLinkedObject.SlideCountType),
                    oldValue: oldValue,
                    newValue: newValue,
                    autoFinalize: true
                );
            }
        }

        #endregion Change Handlers
    }
}
