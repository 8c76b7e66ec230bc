/*
 * Describes the state shown in the output preview: which layers are active, whether output is on,
 * and whether clearing everything is available. It also holds the logo media action, the clear
 * groups and active layers, and the capture and preview view models.
 */
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ClearGroups;

namespace ProPresenter.UI.ViewModels;

/// <summary>
/// It does not extend INotifyPropertyChanged, so change notification is not part of this contract.
/// </summary>
public interface IScreenPreviewVM
{
	bool IsOutputOn { get; }
	bool IsClearAllAvailable { get; }
	bool IsMusicLayerActive { get; set; }
	bool IsMessageLayerActive { get; set; }
	bool IsPropsLayerActive { get; set; }
	/// <summary>
	/// Unlike the other layer flags, this one is read-only.
	/// </summary>
	bool IsAnnouncementLayerActive { get; }
	bool IsSlideLayerActive { get; set; }
	bool IsBackgroundLayerActive { get; set; }
	bool IsLiveVideoLayerActive { get; set; }
	bool AudienceEnable { get; }
	bool StageEnable { get; }

	Preview.IOutputScreenVM SelectedPreviewScreen { get; }
	MediaAction Logo { get; }
	ClearGroup[] ClearGroups { get; }
	ClearType[] ActiveLayers { get; }
	ICommand ToggleOutputCommand { get; }
	ICommand TriggerLogoCommand { get; }
	ICaptureVM CaptureVM { get; }
	Preview.IOutputPreviewVM PreviewVM { get; }
	ICommand<Preview.IOutputScreenVM> SetScreenIDCommand { get; }
}
