using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Export;

/// <summary>
/// The ProDisplay export affordance: a single command, visible only when the ProDisplay-export
/// feature flag is enabled and the single-presentation posture holds. Shared by the library cue
/// context menu and the main menu's Export submenu (each site resolves its own instance through
/// this contract).
/// </summary>
public interface IProDisplayExportVM
{
	/// <summary>Opens the Export to ProDisplay dialog for the current selection.</summary>
	ICommand ExportToProDisplayCommand { get; }
}
