/*
 * Picks the trigger layer that a kind of media plays on. The two MapEnum attributes on the partial
 * class pair TriggerLayer with the proto and entity LayerType enums and name the conversion
 * methods for each direction, and the entity pair names Background as the default value on both
 * sides.
 */
using Pro.Common.SourceGenerator.Attributes;
using action = Pro.Entity.IAction;

namespace ProPresenter.DO.Media
{
    [MapEnum(
        typeof(TriggerLayer),
        typeof(Pro.SerializationInterop.RVProtoData.Action.Types.LayerType),
        SourceToDestinationMethodName = nameof(ToProtoLayerType),
        DestinationToSourceMethodName = nameof(ToTriggerLayer)
    )]
    [MapEnum(
        typeof(TriggerLayer),
        typeof(action.Types.LayerType),
        SourceToDestinationMethodName = nameof(ToEntityLayerType),
        DestinationToSourceMethodName = nameof(ToTriggerLayer),
        SourceDefaultValue = nameof(TriggerLayer.Background), DestinationDefaultValue = nameof(TriggerLayer.Background)
    )]
    public static partial class TriggerLayerExtensions
    {

        /// <summary>
        /// Only live video goes to the Input layer. Every other listed kind, Unsupported included,
        /// shares the Background layer.
        /// </summary>
        public static TriggerLayer ToTriggerLayer(this MediaType mediaType)
        {
            switch (mediaType)
            {
                case MediaType.Image:
                case MediaType.Video:
                case MediaType.Audio:
                case MediaType.Web:
                case MediaType.HlsStream:
                case MediaType.Unsupported:
                    return TriggerLayer.Background;
                case MediaType.LiveVideo:
                    return TriggerLayer.Input;
                // A MediaType value outside the listed cases, such as an integer cast to the enum,
                // throws instead of falling back to a layer.
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
