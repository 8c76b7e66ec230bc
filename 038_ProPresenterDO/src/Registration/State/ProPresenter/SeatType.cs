/*
 * Values run from 0 to 7 in declaration order, with Pro_11 last.
 */
namespace ProPresenter.DO.Registration.State.ProPresenter
{
	public enum SeatType
	{
		LocalEditor,
		CloudEditor,
		Presenter,
		StudioMachine,
		None,
		NotInSeat,
		Concurrent,
		Pro_11,
	}
}
