using Pro.Common.Utility;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using Pro.Localization;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Slide.Links
{
	/// <summary>
	/// A linked fill object that uses the chord chart image
	/// </summary>
	public class ChordChartLinkedObject : LinkedFillObjectBase
	{
		/// <inheritdoc />
		public override LinkedFillType LinkedFillType => LinkedFillType.ChordChart;

		/// <inheritdoc />
		public override string DisplayText => LocalizedStrings.Get("FILL_LINK_CHORD_CHART_title");

		/// <inheritdoc />
		public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other) => other is ChordChartLinkedObject;

		/// <inheritdoc />
		public override int GetRenderHashCode() => GetHashCode();

		/// <inheritdoc />
		public override IFill? GetFill(ILinkData? linkData) => linkData?.CurrentSlide as CustomSlide is { } slide ? new BitmapFill(ImageHelper.LoadImage((string)slide.ChordChart)) : null;

		/// <inheritdoc />
		public override ILinkedFillObject Clone() => new ChordChartLinkedObject();

		/// <inheritdoc />
		public override void Serialize(DataLink dataLink) => dataLink.ChordChart = new();
	}
}
