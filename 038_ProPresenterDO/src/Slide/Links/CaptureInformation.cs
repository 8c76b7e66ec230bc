/*
 * Holds a capture's elapsed time, status text and status color, and provides a linked fill that
 * paints with that status color. The fill object has no state of its own. Its render equality
 * depends only on its type, each clone is a new empty instance, and serializing it writes only an
 * empty capture-status marker into the data link.
 */
namespace ProPresenter.DO.Slide.Links;

using Pro.Common.Time;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;

public record CaptureInformation(TimeSlice? ElapsedTime, string StatusText, Color StatusColor) : ICaptureInformation;

	public class CaptureStatusColorLinkedObject : LinkedFillObjectBase
  {
    public override LinkedFillType LinkedFillType => LinkedFillType.CaptureStatusColor;
    public override string         DisplayText     => LocalizedStrings.Get(this.LinkedFillType);

    public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
    {
      return other is CaptureStatusColorLinkedObject;
    }

    public override int GetRenderHashCode()
    {
      return this.GetHashCode();
    }

    public override ILinkedFillObject Clone()
    {
      return new CaptureStatusColorLinkedObject();
    }

    /// <summary>
    /// If the link data or its capture information is absent, the fill is a transparent solid color
    /// rather than an error.
    /// </summary>
    public override IFill GetFill(ILinkData? linkData)
    {
      return new SolidColorFill
      {
        Color = linkData?.CaptureInformation?.StatusColor ?? Colors.Transparent
      };
    }

    public override void Serialize(Slide.Types.Element.Types.DataLink dataLink)
    {
      dataLink.CaptureStatusColor = new Slide.Types.Element.Types.DataLink.Types.CaptureStatusColor();
    }
  }
