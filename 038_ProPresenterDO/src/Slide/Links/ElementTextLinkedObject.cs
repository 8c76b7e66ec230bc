using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using Pro.Text;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Slide.Links
{
	/// <summary>
	/// This class is the LinkedTextObject used for AlternateElement links.
	/// </summary>
	public class ElementTextLinkedObject : LinkedTextObjectBase
	{
		/// <summary>
		/// This method on <see cref="ElementTextLinkedObject"/> is assigned
		/// to the <see cref="ILinkedTextObjectFactory"/> as the CreateBinder method.
		/// </summary>
		public static ObjectBinder<ElementTextLinkedObject, IAlternateElementText> CreateBinder(ElementTextLinkedObject left, IAlternateElementText right)
		{
			var binder = new ObjectBinder<ElementTextLinkedObject, IAlternateElementText>(left, right);

			binder // track changes made to the left item to right:
				.Bind(
					l => l.WhenPropertyChanges(nameof(Element)),
					r => Observable.Merge(
							r.OtherElementUuid.WhenValueChanges.ToUnit(),
							r.OtherElementName.WhenValueChanges.ToUnit()
						),
					(l, r) =>
					{
						// A null Element writes null for both the UUID and the name.
						r.OtherElementUuid.Set(l.Element?.ID);
						r.OtherElementName.Set(l.Element?.Name);
					},
					(r, l) =>
					{
						// Only the stored ID and name change here. Element itself is not resolved
						// against the slide's shapes.
						l.ElementID   = r.OtherElementUuid.ToGuidOrEmpty();
						l.ElementName = r.OtherElementName?.Value ?? string.Empty;
					} );
			
			return binder;
		}
		
		#region Properties and Fields

		/// <summary>
		/// This is the <see cref="LinkedTextType"/> setting for this LinkedTextObject.
		/// </summary>
		public override LinkedTextType LinkedTextType => LinkedTextType.Element;
		/// <summary>
		/// This is the text that will be displayed on the LinkedTextObject, and may differ from render text.
		/// </summary>
		public override string DisplayText => Element?.Name ?? ElementName ?? string.Empty;
		/// <summary>
		/// This is the formatting that will be applied to the text via the formatting toolbar.
		/// </summary>
		public override FormattingType FormattingType => FormattingType.None;
		/// <summary>
		/// This is the UUID of the Element that is being linked to by this LinkedTextObject.
		/// </summary>
		public Guid ElementID { get; private set; }
		/// <summary>
		/// This is the model of the Element that is being linked to by this LinkedTextObject.
		/// </summary>
		public ClosedBezierPath? Element { get => _element; set => SetElement(value, true); }
		
		/// <summary>
		/// Whether or not this <see cref="LinkedTextObjectBase"/> supports placeholder text.
		/// This should determine whether or not <see cref="LinkedTextObjectBase.PlaceholderRenderLinkedDocument"/>
		/// is populated with <see cref="LinkedTextObjectBase.PlaceholderRenderText"/> during TextBlock reordering.
		/// </summary>
		public override bool SupportsPlaceholderText =>
			Element?.AdditionalInfo.HasFlag(AdditionalInfo.Text) ?? false;

		/// <summary>
		/// This is a fallback name for this object's AlternateElement, in cases where the matched element can't be found.
		/// </summary>
		public string ElementName { get; private set; } = string.Empty;

		private ClosedBezierPath? _element;

		/// <summary>
		/// How the linked element's text is broken into lines in this element; saved with the link.
		/// </summary>
		public ElementTextLinkTransform TextTransform
		{
			get => _textTransform;
			set => SetValue(nameof(TextTransform), ref _textTransform, value,
				(o, n) => UndoStack?.Commit(UndoActionTypes.LinkTextTransform.ToAction(), this, nameof(TextTransform), o, n));
		}

		private ElementTextLinkTransform _textTransform;
		
		#endregion
		
		public ElementTextLinkedObject(){ }

		public ElementTextLinkedObject(ClosedBezierPath element)
		{
			Element = element;
		}

		public override bool RenderEquals([SuppressMessage("ReSharper", "NotNullWhenAttributeIsRedundant")]
		                                  [NotNullWhen(true)] ILinkedTextObject? other)
		{
			// Equality uses the stored ID and name, not the live Element, and matches
			// GetRenderHashCode.
			return other is ElementTextLinkedObject textObject &&
			       ElementID == textObject.ElementID && ElementName == textObject.ElementName;
		}

		public override int GetRenderHashCode()
		{
			return RenderHashCodeHelper.GenerateHashCode(ElementID, ElementName);
		}

		public override string GetText(ILinkData? linkData)
		{
			// Text comes only from the resolved element. An unresolved link renders empty even
			// when ElementName is set.
			return Element?.Text?.AllText ?? string.Empty;
		}

		#region Core

		public override ILinkedTextObject Clone()
		{
			// The clone gets no Element and no event subscriptions; it carries only the ID and
			// name until an Element is assigned.
			return new ElementTextLinkedObject
			{
				ElementID   = ElementID,
				ElementName = ElementName,
				_textTransform = _textTransform
			};
		}

		public override void Serialize(DataLink dataLink)
		{
			// A resolved element's current ID and name take precedence, so a rename since loading
			// is what gets saved.
			dataLink.AlternateText = new DataLink.Types.AlternateElementText
			{
				OtherElementUuid = (Element?.ID ?? ElementID).ToUUID(),
				OtherElementName = Element?.Name ?? ElementName,
				TextTransform = TextTransform.Serialize()
			};
		}

		public static ElementTextLinkedObject Deserialize(DataLink.Types.AlternateElementText protoElementText, IEnumerable<ClosedBezierPath>? otherElements)
		{
			var link = new ElementTextLinkedObject
			{
				ElementID   = protoElementText.OtherElementUuid?.ToGuid() ?? Guid.Empty,
				ElementName = protoElementText.OtherElementName,
				_textTransform = protoElementText.TextTransform.Deserialize()
			};
			
			// Resolves the element from the given shapes using the saved ID and name. With no
			// list, Element stays null and only the stored ID and name remain.
			link.Element = otherElements?.FirstOrDefaultBy(e => e.ID == link.ElementID, e => e.Name == link.ElementName);
			return link;
		}

		#endregion

		#region Observers
		
		internal void SetElement(ClosedBezierPath? value, bool isReversible)
		{
			SetValue(
				nameof(Element),
				ref _element,
				value,
				(o, n) => OnElementChanged(o, n, isReversible));
		}
		
		private void OnElementChanged(ClosedBezierPath? o, ClosedBezierPath? n, bool isReversible)
		{
			// Detaches from the previous element so its edits no longer refresh this link.
			if(o != null)
			{
				o.PropertyChanged -= Element_PropertyChanged;

				if(o.Text != null)
					o.Text.DocumentChanged -= Element_TextChanged;
			}

			if(n != null)
			{
				n.PropertyChanged += Element_PropertyChanged;

				if(n.Text != null)
					n.Text.DocumentChanged += Element_TextChanged;

				// ID and name are updated only for a non-null element. Clearing Element keeps the
				// last values as a fallback for DisplayText and saving.
				ElementID   = n.ID;
				ElementName = n.Name;
			}

			if(isReversible)
				UndoStack?.Commit(UndoActionTypes.LinkElement.ToAction(), this, nameof(Element), o, n);
		}
		
		private void Element_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only a rename affects the display text, so other property changes are ignored.
			if(e.PropertyName == nameof(ClosedBezierPath.Name))
			{
				OnVisualInvalidated();
			}
		}

		/// <summary>
		/// Text edits are raised as an Element change. The binder reacts to that by rewriting the
		/// entity's UUID and name.
		/// </summary>
		private void Element_TextChanged(TextDocument document) => OnPropertyChanged(nameof(Element));

		#endregion
	}
}
