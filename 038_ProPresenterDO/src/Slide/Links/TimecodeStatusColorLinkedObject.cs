/*
 * Links a fill to the current timecode status color. GetFill reads that color from link data on
 * each call and uses Transparent when any part is missing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using Pro.Localization;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using TimecodeStatus = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.TimecodeStatus;

namespace ProPresenter.DO.Slide.Links
{
    public class TimecodeStatusColorLinkedObject : LinkedFillObjectBase
    {
        public override LinkedFillType LinkedFillType => LinkedFillType.TimecodeStatusColor;

        /// <summary>
        /// Falls back to an empty string when no localized text is found.
        /// </summary>
        public override string DisplayText => LocalizedStrings.Get(LinkedFillType) ?? "";
        
        public override ILinkedFillObject Clone() => new TimecodeStatusColorLinkedObject();

        public override IFill GetFill(ILinkData linkData)
        {
            return new SolidColorFill
                   {
                       Color = linkData?.Timecode?.StatusColor ?? Colors.Transparent,
                   };
        }

        public override int GetRenderHashCode() => GetHashCode();

        /// <summary>
        /// The object carries no settings, so any two instances render alike.
        /// </summary>
        public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject other)
            => other is TimecodeStatusColorLinkedObject;

        public override void Serialize(DataLink dataLink)
        {
            // The empty message only marks the kind of link, since the object has no fields to
            // store.
            dataLink.TimecodeStatus = new TimecodeStatus();
        }
    }
}
