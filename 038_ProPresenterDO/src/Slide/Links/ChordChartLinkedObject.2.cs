/*
 * Supplies a linked fill that draws the current slide's chord chart. GetFill reads the current
 * slide from the link data and, for a CustomSlide, wraps the image loaded from its chord chart in
 * a BitmapFill. The object holds no settings of its own, so cloning makes a fresh instance, and
 * serializing writes only an empty chord-chart marker.
 */
using Pro.Common.Utility;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using System.Diagnostics.CodeAnalysis;
using Element_DataLink_ChordChart = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.ChordChart;

namespace ProPresenter.DO.Slide.Links;

/// <inheritdoc />
public class ChordChartLinkedObject : LinkedFillObjectBase
{
    #region implemented abstract members of LinkedObjectBase

    /// <inheritdoc />
    public override LinkedFillType LinkedFillType => LinkedFillType.ChordChart;

    ///<inheritdoc />
    public override string DisplayText => LocalizedStrings.Get("FILL_LINK_CHORD_CHART_title");

    ///<inheritdoc />
    public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
    {
        // Any two chord chart links render the same because they carry no settings; null or
        // another link type gives false.
        if (other is ChordChartLinkedObject otherData)
        {
            return true;
        }

        return false;
    }

    ///<inheritdoc />
    public override int GetRenderHashCode() => this.GetHashCode();

    /// <inheritdoc />
    public override IFill? GetFill(ILinkData? linkData)
    {
        // Null link data or a slide that is not a CustomSlide gives null, meaning no fill.
        if (linkData?.CurrentSlide is CustomSlide slide)
        {
            return new BitmapFill(ImageHelper.LoadImage(slide.ChordChart));
        }

        return null;
    }

    ///<inheritdoc />
    public override ILinkedFillObject Clone()
    {
        return new ChordChartLinkedObject();
    }

    /// <inheritdoc />
    public override void Serialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink dataLink)
    {
        // The empty message only records the link kind, since there are no fields to store.
        dataLink.ChordChart = new Element_DataLink_ChordChart();
    }

    #endregion
}
