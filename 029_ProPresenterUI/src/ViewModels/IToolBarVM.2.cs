/*
 * Declares the toolbar contract: the capture view model, audience and stage flags, the live look,
 * the look collection and a trigger-look command.
 */
using ProPresenter.DO.Looks;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels;

public interface IToolBarVM : INotifyPropertyChanged
{
	ICaptureVM CaptureVM { get; }

	bool IsAudienceEnabled { get; }
	bool IsStageEnabled { get; }

	LiveAudienceLook LiveLook { get; }
	IAudienceLookCollection Looks { get; }

	ICommand TriggerLookCommand { get; }


}
