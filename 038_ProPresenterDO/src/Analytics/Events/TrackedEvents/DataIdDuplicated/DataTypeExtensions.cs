/*
 * Converts the local DataType into the protobuf DataType that the DataIdDuplicated message
 * expects.
 */
using ProtoDataType = Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.DataIdDuplicated.Types.DataType;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated
{
    public static class DataTypeExtensions
    {
        public static ProtoDataType ToProtoDataType(this ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated.DataType type)
        {
            // Presentation and Media map by name; any other value, such as an undefined number
            // cast to the enum, falls back to Presentation instead of throwing.
            return type switch
            {
                ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated.DataType.Presentation
                    => ProtoDataType.Presentation,
                ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated.DataType.Media
                    => ProtoDataType.Media,
                _ => ProtoDataType.Presentation
            };
        }
    }
}
