/*
 * Three link states: unlinked, linked to a document, or linked to media.
 */
namespace ProPresenter.DO.Actions
{
	public enum LinkState
	{
		Unlinked,
		DocumentLinked,
		MediaLinked,
	}
}
