/*
 * Converts a slide label, text plus optional color, between entity and message form. The local
 * Label alias pins the message type.
 */
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IAction.Types;
using static Pro.SerializationInterop.RVProtoData.Action.Types;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    using Label = Pro.SerializationInterop.RVProtoData.Action.Types.Label;

    public static class SlideLabelExtensions
    {
        public static Label ToProto(this ILabel label)
        {
            var dest = new Label();

            // A null text or color is skipped, leaving that message field unset.
            if (label.Text.Value != null) dest.Text = label.Text.Value;
            if (label.Color.Value != null) dest.Color = label.Color.Value.ToProtoColor();

            return dest;
        }

        public static ILabel ToEntity(this Label protoLabel, IEntityFactory entityFactory)
        {
            var entityLabel = entityFactory.Create<ILabel>();
            entityLabel.Text.Set(protoLabel.Text);
            // An absent color message becomes a null entity color rather than a call on null.
            entityLabel.Color.Set(protoLabel.Color?.ToEntityColor());

            return entityLabel;
        }
    }
}
