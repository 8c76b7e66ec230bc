/*
 * Extends the public output screen view model with read-only access to its ScreenArrangementBase.
 */
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.ViewModels.Preview
{
	public interface IOutputScreenVMInternal : IOutputScreenVM
	{
		ScreenArrangementBase Screen { get; }
	}
}
