/*
 * Gives read-only access to the prop cue collection through one property.
 */
using ProPresenter.DO.Props;

namespace ProPresenter.DO.Presentation
{
	public interface IPropsRepo
	{
		IPropCueCollection Props { get; }
	}
}
