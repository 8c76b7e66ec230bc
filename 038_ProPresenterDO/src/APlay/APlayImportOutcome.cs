/*
 * Names five outcomes of an APlay import; Imported is value 0, so it is the default.
 */
namespace ProPresenter.DO.APlay
{
	public enum APlayImportOutcome
	{
		Imported,
		Cancelled,
		NothingArrived,
		WorkspaceChanged,
		Unchanged,
	}
}
