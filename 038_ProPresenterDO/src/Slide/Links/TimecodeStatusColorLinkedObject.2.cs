/*
 * Fills an element with the status color of the current timecode, or with transparent when link
 * data, timecode or its color is missing. The link holds no settings, so any two instances are
 * render-equal. Serializing only sets an empty TimecodeStatus message to mark which kind of link
 * this is.
 */
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;

namespace ProPresenter.DO.Slide.Links
{
    public class TimecodeStatusColorLinkedObject : LinkedFillObjectBase
    {
        public override LinkedFillType LinkedFillType => LinkedFillType.TimecodeStatusColor;

        public override string DisplayText { get => LocalizedStrings.Get(LinkedFillType) ?? ""; }

        public override ILinkedFillObject Clone() => new TimecodeStatusColorLinkedObject();

        public override IFill? GetFill(ILinkData? linkData) => new SolidColorFill { Color = linkData?.Timecode?.StatusColor ?? Colors.Transparent };

        public override int GetRenderHashCode() => GetHashCode();

        public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other) => other is TimecodeStatusColorLinkedObject;

        public override void Serialize(DataLink dataLink) => dataLink.TimecodeStatus = new();
    }
}
