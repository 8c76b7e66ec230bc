/*
 * Shows RALVAVIA placeholder text built from shared general settings. It raises DataModified when
 * the layout's token collection or its Text property changes, and when its own "Text" link action
 * fires. The layout events are attached through the weak event managers. During live output,
 * GetText returns null unless the current slide is a custom slide with a closed bezier path linked
 * to this type.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Collections;
using Pro.Common.ObjectBinding;
using ProPresenter.DO.RALVAVIA;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
	public class RALVAVIATextLinkedObject : LinkedTextObjectBase
	{
		private readonly IGeneral _general;

		public override LinkedTextType LinkedTextType { get; } = LinkedTextType.RALVAVIA;
		public override FormattingType FormattingType => Links.FormattingType.None;
		public override string DisplayText { get; } = LocalizedStrings.Get("TEXT_LINK_RALVAVIA_title");

		public RALVAVIATextLinkedObject(IGeneral general)
		{
			_general = general;

			// The layout handlers below only forward to OnDataModified, so any text or token
			// change marks this link as modified.
			LinkAction("Text", () => OnDataModified());
			CollectionChangedEventManager.AddHandler(_general.RALVAVIALayoutData.Tokens, OncliTokensCollectionChanged);
			PropertyChangedEventManager.AddHandler(_general.RALVAVIALayoutData, OnRalvaviaTextChanged, nameof(RALVAVIALayoutData.Text));
		}

		public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other) => other is RALVAVIATextLinkedObject;

		public override int GetRenderHashCode() => 0;

		/// <summary>
		/// The clone shares the same IGeneral instance, so both objects read the same layout data.
		/// </summary>
		public override ILinkedTextObject Clone() => new RALVAVIATextLinkedObject(_general);

		public override string? GetText(ILinkData? linkData)
		{
			// Null link data means a preview, which always gets the placeholder text.
			if (linkData is not null && !TriggeredSlideIsRALVAVIA(linkData))
				return null;

			return RALVAVIAHelper.GeneratePlaceholderText(_general);
		}

		public override void Serialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink dataLink)
		{
			// An empty message is written, because the content comes from _general and not from
			// this object.
			dataLink.RalvaviaText = new Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.RALVAVIAText();
		}

		private static bool TriggeredSlideIsRALVAVIA(ILinkData linkData)
		{
			// Only a CustomSlide can qualify; its ClosedBezierPath elements are checked for a link
			// of this type.
			if (linkData.CurrentSlide is not CustomSlide slide)
				return false;

			return slide.Elements.AnyOf<ClosedBezierPath>(e => e.TextLink?.LinkedObject is RALVAVIATextLinkedObject);
		}

		private void OncliTokensCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			OnDataModified();
		}

		private void OnRalvaviaTextChanged(object? sender, PropertyChangedEventArgs e)
		{
			OnDataModified();
		}
	}
}
