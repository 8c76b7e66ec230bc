/*
 * Fixes the rect component converter to double-valued rects.
 */
namespace Pro.UI.Converters;

public class RectdConverter : RectConverterBase<double>;
