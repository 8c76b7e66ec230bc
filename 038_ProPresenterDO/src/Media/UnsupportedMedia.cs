/*
 * Stands in for media whose kind cannot be handled. It is never valid and cannot swap its source,
 * and it round-trips through the proto Media message carrying only its identity fields.
 */
using P = Pro.SerializationInterop.RVProtoData.Media;

namespace ProPresenter.DO.Media
{
    public sealed class UnsupportedMedia : MediaBase
    {
        /// <inheritdoc />
        public UnsupportedMedia()
        {
            SupportsSwappingSource = false;
        }

        /// <inheritdoc />
        public override MediaType MediaType => MediaType.Unsupported;

        /// <inheritdoc />
        public override bool IsValid => false;

        /// <inheritdoc />
        public override MediaBase Clone()
        {
            // Copies the shared base properties onto a fresh instance, since this type adds no
            // state of its own.
            return CopyProperties(new UnsupportedMedia());
        }

        /// <inheritdoc />
        protected internal override P ProtoSerialize()
        {
            return SerializeIdentity(new P());
        }

        /// <inheritdoc />
        protected internal override void ProtoDeserialize(P protoMedia)
        {
            // Any other content in the incoming proto message is ignored, so re-serializing writes
            // back identity alone.
            DeserializeIdentity(protoMedia);
        }

        /// <inheritdoc />
        public override void TransposeProperties(MediaBase media)
        {
            // Callers must not transpose onto or from this type, because the call always throws.
            throw new NotSupportedException("Unsupported media has no properties to transpose.");
        }
    }
}
