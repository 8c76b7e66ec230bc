/*
 * Converts video field types between the FieldType enum and the serialization layer's
 * VideoProperties FieldType enum, in both directions. Each of the four named values maps to its
 * same-named counterpart, so converting one way and back returns the starting value.
 */
using System;

namespace ProPresenter.DO.Media
{
    public static class FieldTypeExtensions
    {
        #region Methods

        /// <summary>
        /// Each case returns the counterpart with the same name; an enum cast from an integer
        /// outside the four cases, such as (FieldType)7, matches no case.
        /// </summary>
        public static Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType ToProtoFieldType(this FieldType fieldType)
        {
            switch (fieldType)
            {
                case FieldType.Unknown:
                    return Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.Unknown;
                case FieldType.Progressive:
                    return Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.Progressive;
                case FieldType.InterlacedUpperFirst:
                    return Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.InterlacedUpperFirst;
                case FieldType.InterlacedLowerFirst:
                    return Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.InterlacedLowerFirst;
            }

            // Reached only when no case returned, so unmatched values throw instead of falling
            // back to Unknown.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Inverse of ToProtoFieldType: ToFieldType(FieldType.Progressive.ToProtoFieldType())
        /// yields FieldType.Progressive.
        /// </summary>
        public static FieldType ToFieldType(this Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType protoFieldType)
        {
            switch (protoFieldType)
            {
                case Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.Unknown:
                    return FieldType.Unknown;
                case Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.Progressive:
                    return FieldType.Progressive;
                case Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.InterlacedUpperFirst:
                    return FieldType.InterlacedUpperFirst;
                case Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.InterlacedLowerFirst:
                    return FieldType.InterlacedLowerFirst;
            }

            // A value outside the four matched cases ends here and throws.
            throw new NotSupportedException();
        }

        #endregion
    }
}
