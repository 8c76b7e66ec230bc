/*
 * Reports that a transition was used, serializing its duration as whole seconds in the
 * TransitionWindow field.
 */
using System;
using Google.Protobuf;
using Pro.Common.Mathematics;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents
{
    public record TransitionUsedEvent(TimeSpan Duration) : IAnalyticEvent
    {
        public static void Publish(TimeSpan duration) => EventPublisher.Publish(new TransitionUsedEvent(duration));

        public IMessage Serialize()
        {
            // The clamp bounds match uint's range, so the cast gets a value it can hold.
            // Math.Round rounds halves to even by default, so 2.5 s gives 2, 3.5 s gives 4 and -1
            // s gives 0.
            uint totalSeconds = (uint)Math.Round(MathHelper.Clamp(Duration.TotalSeconds, 0, uint.MaxValue));

            return ProtoEventExtensions.Build(e =>
            {
                e.TransitionWindow = new TransitionWindow
                {
                    DurationSeconds = totalSeconds
                };
            });
        }
    }
}
