/*
 * Describes the update prompt: release notes, new and installed version text, and commands to skip
 * this version or download the update.
 */
using System.Windows;

using Pro.UI;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.Updates
{
public interface IUpdatesViewerVM
{
	public string							ReleaseNotes		{ get; }

	public string							NewVersion			{ get; }

	public string							InstalledVersion	{ get; }

	public IRelayCommand					SkipThisVersionCommand	{ get; }
	public IRelayCommand					DownloadUpdateCommand	{ get; }
}
}
