/*
 * Lists the Motion members whose bits are set, using the generic converter.
 */
using Pro.DO.Effects;

namespace ProPresenter.UI.Transitions.Converters;

public class AvailableMotionConverter : AvailableBitmaskConverter<Motion>
{
}
