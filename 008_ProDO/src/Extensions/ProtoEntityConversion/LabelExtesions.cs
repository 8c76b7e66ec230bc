/*
 * Copies a label's text and color between the entity model and its protobuf message in both
 * directions, creating entity labels through the supplied factory.
 */
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Action.Types;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    using Label = Pro.SerializationInterop.RVProtoData.Action.Types.Label;

    public static class LabelExtesions
    {
        public static Label ToProtoLabel(this IAction.Types.ILabel source)
        {
            Label value = new Label();
            // A null text or color is skipped, so the message keeps its default instead of being
            // assigned null.
            if (source.Text.Value != null)
            {
                value.Text = source.Text.Value;
            }

            if (source.Color.Value != null)
            {
                value.Color = source.Color.Value.ToProtoColor();
            }

            return value;
        }

        public static IAction.Types.ILabel ToEntityLabel(this Label source, IEntityFactory entityFactory)
        {
            IAction.Types.ILabel value = entityFactory.Create<IAction.Types.ILabel>();
            value.Text.Set(source.Text);
            // A message with no color gives the entity a null color.
            value.Color.Set(source.Color?.ToEntityColor());
            return value;
        }
    }
}
