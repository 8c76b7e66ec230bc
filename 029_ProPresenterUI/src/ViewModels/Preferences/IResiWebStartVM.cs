/*
 * Exposes a message with begin and abort buttons, each with its own label and command.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Preferences
{
	public interface IResiWebStartVM : INotifyPropertyChanged
	{
		string Message { get; }
		string AbortButtonText { get; }
		string BeginButtonText { get; }
		ICommand AbortCommand { get; }
		ICommand BeginCommand { get; }
	}
}
