/*
 * Plugin states, where Unknown is the default value 0.
 */
namespace ProPresenter.DO.Resi;

public enum PluginStatus
{
	Unknown,
	Stopped,
	Starting,
	Started,
	NotInstalled,
}
