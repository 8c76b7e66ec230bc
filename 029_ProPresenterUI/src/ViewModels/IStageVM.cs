/*
 * Describes the stage view model. It holds stage screen arrangements with active and selected
 * items, the stage layouts as slide cues, and a map from screens to layouts. A stage message has
 * show and hide commands. Other commands change a screen's layout, configure screens, edit layouts
 * and delete a stage screen.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Cues;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.OutputConfiguration;
using ProPresenter.UI.Stage;
using ProPresenter.UI.ViewModels.OutputConfiguration;

namespace ProPresenter.UI.ViewModels;

public interface IStageVM : INotifyPropertyChanged
{
	ScreenArrangementBase? ActiveItem { get; set; }
	ObservableCollection<ScreenArrangementBase> SelectedItems { get; }
	ScreenArrangementBase? SelectedItem { get; set; }

	StageScreenArrangementCollection StageScreens { get; }

	IEnumerable<SlideCue> StageLayouts { get; }
	StageScreenLayoutMap ScreenLayoutMap { get; }

	string StageMessage { get; set; }

	IDeviceSelectorVM DeviceSelectorVM { get; }

	ICommand ShowMessageCommand { get; }
	ICommand HideMessageCommand { get; }
	ICommand<StageCueAssignmentParameter> ChangeLayoutCommand { get; }
	ICommand ConfigureScreensCommand { get; }
	/// <summary>
	/// The parameter is nullable, so the command also accepts no arrangement.
	/// </summary>
	ICommand<ScreenArrangementBase?> EditLayoutsCommand { get; }
	ICommand DeleteStageScreenCommand { get; }
}
