/*
 * Extends a prop group with a selected transition and an explicit Save call.
 */
namespace ProPresenter.DO.Props
{
	public interface IPropCueCollection : IPropGroup
	{
		Pro.DO.Transitions.TransitionParameters SelectedTransition { get; set; }

		void Save();
	}
}
