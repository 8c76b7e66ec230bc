/*
 * Converts slide transitions between entity and message form: duration, effect and an optional
 * favorite UUID. The effect is handed to the effect conversions in both directions.
 */
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    public static class TransitionExtensions
    {
        public static Transition ToProtoTransition(this ITransition source)
        {
            var transitionProto = new Transition
            {
                Duration = source.Duration.Value,
                Effect = source.Effect.Value.ToProtoEffect(),
            };

            // FavoriteUuid holds a nullable Guid. The message field is set only when a value
            // exists, so otherwise it stays unset.
            if (source.FavoriteUuid.Value.HasValue)
            {
                transitionProto.FavoriteUuid = source.FavoriteUuid.Value.Value.ToUUID();
            }

            return transitionProto;
        }

        public static ITransition ToEntityTransition(this Transition source, IEntityFactory entityFactory)
        {
            var transition = entityFactory.Create<ITransition>();
            transition.Duration.Set(source.Duration);
            // The factory is passed along so that the nested effect entity is built by the same
            // factory.
            transition.Effect.Set(EffectExtensions.ToEntityEffect(source.Effect, entityFactory));
            // An absent FavoriteUuid message becomes null, which reverses the HasValue check in
            // ToProtoTransition.
            transition.FavoriteUuid.Set(source.FavoriteUuid?.ToGuid());

            return transition;
        }
    }
}
