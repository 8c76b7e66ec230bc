/*
 * Maps an effect Direction onto the serialization layer's Media ScaleAlignment value through one
 * switch, returning the same-named alignment for each listed direction.
 */
using System;

using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Effects
{
    public static class DirectionExtensions
    {
        public static Media.Types.ScaleAlignment ToProtoAlignment(this Direction direction)
        {
            switch (direction)
            {
                case Direction.TopLeft   : return Media.Types.ScaleAlignment.TopLeft;
                case Direction.Top       : return Media.Types.ScaleAlignment.Top;
                case Direction.TopRight  : return Media.Types.ScaleAlignment.TopRight;
                case Direction.Left      : return Media.Types.ScaleAlignment.Left;
                // None has no alignment of its own, so it falls through to Center and an unset
                // direction serializes as centered instead of throwing.
                case Direction.None      :
                case Direction.Center    : return Media.Types.ScaleAlignment.Center;
                case Direction.Right     : return Media.Types.ScaleAlignment.Right;
                case Direction.BottomLeft: return Media.Types.ScaleAlignment.BottomLeft;
                case Direction.Bottom    : return Media.Types.ScaleAlignment.Bottom;
                case Direction.BottomRight: return Media.Types.ScaleAlignment.BottomRight;
            }

            // Reached only by values no case matches, such as an undefined integer cast to
            // Direction or a member added without a case here.
            throw new NotSupportedException();
        }
    }
}
