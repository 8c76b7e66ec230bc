/*
 * Holds a change-notifying flag for flashing and the WPF colour used when flashing.
 */
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels;

public interface IStageMessageTextLinkVM : INotifyPropertyChanged
{
	bool ShouldFlash
	{
		get;
		set;
	}

	System.Windows.Media.Color FlashColor
	{
		get;
		set;
	}
}
