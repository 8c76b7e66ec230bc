/*
 * Extends the public output screen interface with its underlying ScreenArrangementBase.
 */
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels.Preview;

namespace ProPresenter.ViewModels.Preview;

public interface IOutputScreenVMInternal: IOutputScreenVM
{
    ScreenArrangementBase Screen { get; }
}
