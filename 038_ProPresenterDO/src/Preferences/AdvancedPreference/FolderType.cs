/*
 * Names two folder kinds, Local and Cloud; Local is value 0, the default.
 */
namespace ProPresenter.DO.Preferences.AdvancedPreference;

public enum FolderType
{
	Local,
	Cloud,
}
