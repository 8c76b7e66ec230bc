/*
 * Specializes the vector component converter for Vector2 values of double.
 */
using Pro.Common.Mathematics;

namespace Pro.UI.Converters;

public class Vector2dConverter : Vector2ConverterBase<double>
{
}
