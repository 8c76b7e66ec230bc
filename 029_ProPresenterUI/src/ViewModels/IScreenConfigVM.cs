/*
 * Describes the screen configuration view model. An output configuration holds separate audience
 * and stage arrangement collections plus a combined Screens sequence, and each has its own
 * selection. Commands add combined or edge-blend screens, remove, enable, activate or retype
 * arrangements, and assign physical devices. Identify commands mark attached devices and clear
 * them again. StackChanged passes an UndoStack to subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Components.Reversibility;
using Pro.UI.Components;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.OutputConfiguration;

namespace ProPresenter.UI.ViewModels;

public interface IScreenConfigVM : INotifyPropertyChanged
{
	IOutputConfiguration OutputConfiguration { get; }
	AudienceScreenArrangementCollection AudienceArrangementScreens { get; }
	StageScreenArrangementCollection StageArrangementScreens { get; }
	IEnumerable<ScreenArrangementBase> Screens { get; }
	ScreenArrangementBase? SelectedScreenArrangement { get; set; }
	ScreenArrangementBase? SelectedAudienceScreenArrangement { get; set; }
	ScreenArrangementBase? SelectedStageScreenArrangement { get; set; }
	bool IdentifyScreensActive { get; set; }
	IEnumerable<PhysicalDevice> AttachedPhysicalDevices { get; }
	ICommand<ScreenArrangementBase> RemoveScreenArrangementCommand { get; }
	ICommand<ScreenArrangementBase> ToggleScreenEnabledCommand { get; }
	ICommand<ScreenArrangementType> ChangeArrangementTypeCommand { get; }
	ICommand<DeviceCommandParameter> AssignDeviceCommand { get; }

	event Action<UndoStack> StackChanged;

	ICommand GotFocusCommand { get; }
	ICommand<ScreenArrangementBase> ActivateScreenArrangementCommand { get; }
	ICommand<PhysicalDevice> IdentifyScreenCommand { get; }
	ICommand ClearScreenIdentifyCommand { get; }
	ICommand AddCombinedScreenCommand { get; }
	ICommand AddEdgeBlendScreenCommand { get; }
	/// <summary>
	/// Both values are read-only here, so the limit on adding screens and the enabled count are
	/// worked out by the implementer.
	/// </summary>
	bool CanAddMoreScreens { get; }
	int EnabledScreenCount { get; }
	ICommand ShowHelpCommand { get; }
}
