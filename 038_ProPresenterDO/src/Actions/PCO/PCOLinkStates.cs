/*
 * Link progress for PCO: unlinked, linking, or linked.
 */
namespace ProPresenter.DO.Actions.PCO
{
	public enum PCOLinkStates
	{
		Unlinked,
		Linking,
		Linked
	}
}
