/*
 * Carries a duplicated-ID analytics event, made of the kind of data and how many duplicates were
 * found. Both are stored at construction and turned into a protobuf DataIdDuplicated message on
 * Serialize, with the data type going through ToProtoDataType rather than a cast.
 */
using Pro.DO.Analytics;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.DataDuplicated
{
    public class DataIdDuplicatedEvent: IAnalyticEvent
    {
        private ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated.DataType type;
        /// <summary>
        /// Written straight into NumberDuplicates; the constructor does no range check, so zero or
        /// negative counts pass through unchanged.
        /// </summary>
        private int count;

        public DataIdDuplicatedEvent(ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated.DataType _type, int _count)
        {
            type = _type;
            count = _count;
        }
        public IMessage Serialize()
        {
            return ProtoEventExtensions.Build(
                e => e.DataIdDuplicated = new Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.DataIdDuplicated()
                {
                    NumberDuplicates = count,
                    Type = type.ToProtoDataType(),
                }
            );
        }
    }
}
