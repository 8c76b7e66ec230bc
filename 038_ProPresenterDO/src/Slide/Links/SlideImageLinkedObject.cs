/*
 * Represents a linked fill showing a preview image of either the current or the next slide, as
 * selected by TargetSourceMode. The setter routes changes through OnTargetSourceModeChanged, which
 * commits an undo entry and raises a change for DisplayText, because that text is derived from the
 * mode. CreateBinder reuses the same handler with isReversible false, so entity-driven updates
 * refresh the text without an undo entry. GetFill picks the slide from the link data by mode and
 * wraps it in a SlidePreviewFill. Serialize and Deserialize map the mode to and from the
 * SlideImage proto.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.DO.Slide.Links
{
	public class SlideImageLinkedObject : LinkedFillObjectBase
	{
		public static ObjectBinder<SlideImageLinkedObject, ISlideImage> CreateBinder(SlideImageLinkedObject left, ISlideImage right)
		{
			return new ObjectBinder<SlideImageLinkedObject, ISlideImage>(left, right).Bind(l=>l.WhenPropertyChanges(nameof(TargetSourceMode)),r=>r.SourceSlide.WhenValueChanges,(l,r)=>r.SourceSlide.Set(l.TargetSourceMode.ToEntitySlideSourceType()),(r,l)=>l.SetValue(nameof(TargetSourceMode), ref l._targetSourceMode, r.SourceSlide.Value.ToSlideTargetSourceMode(), (o,n)=>l.OnTargetSourceModeChanged(o,n, false)));
		}

		public override LinkedFillType LinkedFillType => LinkedFillType.SlidePreview;

		public override string DisplayText
		{
			get
			{
				// Only Current and Next have titles, and any other mode value throws
				// NotSupportedException.
				switch (TargetSourceMode)
				{
					case SlideTargetSourceMode.Current:
						return LocalizedStrings.Get("FILL_LINK_CURRENT_SLIDE_IMAGE_title");
					case SlideTargetSourceMode.Next:
						return LocalizedStrings.Get("FILL_LINK_NEXT_SLIDE_IMAGE_title");
					default: throw new NotSupportedException();
				}
			}
		}

		private SlideTargetSourceMode _targetSourceMode = default;
		public override SlideTargetSourceMode TargetSourceMode { 
			get => _targetSourceMode; 
			set => SetValue(nameof(TargetSourceMode), ref _targetSourceMode, value, (o, n)=>OnTargetSourceModeChanged(o,n)); 
		}

		public SlideImageLinkedObject()
		{

		}

		public SlideImageLinkedObject(SlideTargetSourceMode targetSourceMode)
		{
			this._targetSourceMode = targetSourceMode;
		}

		private void OnTargetSourceModeChanged(SlideTargetSourceMode o, SlideTargetSourceMode n, Boolean isReversible = true)
		{
			if(isReversible)
			    UndoStack?.Commit(UndoActionTypes.LinkSlideImage.ToAction(), this, nameof(TargetSourceMode), o, n);
			// This is raised on both the reversible path and the binder path, because DisplayText
			// has no backing field of its own and bindings would otherwise keep showing the old
			// title.
			OnPropertyChanged(nameof(DisplayText));
		}

		public override Boolean RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
		{
			return other is SlideImageLinkedObject linkedObject && _targetSourceMode == linkedObject._targetSourceMode;
		}

		public override Int32 GetRenderHashCode()
		{
			// Hashes the only field that RenderEquals compares, so render-equal objects hash
			// alike.
			return _targetSourceMode.GetHashCode();
		}

		public override IFill? GetFill(ILinkData? linkData)
		{
			SlideBase? slide;
			switch (TargetSourceMode)
			{
				case SlideTargetSourceMode.Current: slide = linkData?.CurrentSlide; break;
				case SlideTargetSourceMode.Next: slide = linkData?.NextSlide; break;
				default: throw new NotSupportedException();
				
			}

			// A null link data, a null slide, or a slide that is not a CustomSlide yields no fill.
			if (slide is not CustomSlide customSlide)
			{
				return null;
			}

			// linkData cannot be null here: a null linkData makes slide null, and that case has
			// already returned above.
			return new SlidePreviewFill(customSlide, includeBackground: true, linkData!.PresentationBackgroundColor);
		}

		public override ILinkedFillObject Clone()
		{
			return new SlideImageLinkedObject(_targetSourceMode);
		}

		public override void Serialize(DataLink dataLink)
		{
			dataLink.SlideImage = new SlideImage {SourceSlide = SlideTargetSourceModeExtensions.ToProtoSlideSourceType(TargetSourceMode) };
		}

		public static SlideImageLinkedObject Deserialize(SlideImage protoSlideImage)
		{
			return new SlideImageLinkedObject(protoSlideImage.SourceSlide.ToSlideTargetSourceMode());
		}
	}
}
