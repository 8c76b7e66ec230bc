/*
 * Async login and logout, with CanExecute and change notification for binding.
 */
using System.ComponentModel;
using System.Threading.Tasks;

namespace ProPresenter.DO.Resi;

public interface IResiAuthorizationInteractor : INotifyPropertyChanged
{
	bool CanExecute { get; }

	Task ExecuteLoginAsync();

	Task ExecuteLogoutAsync();
}
