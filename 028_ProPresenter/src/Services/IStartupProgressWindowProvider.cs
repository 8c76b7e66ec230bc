/*
 * Defines which startup progress window applies and which transition to make; both enums default
 * to None.
 */
namespace ProPresenter.Services
{
	public enum StartupProgressWindow
	{
		None,
		Loading,
		Migration,
	}

	public enum StartupProgressWindowChange
	{
		None,
		OpenLoading,
		OpenMigration,
		ReplaceLoadingWithMigration,
	}

}
