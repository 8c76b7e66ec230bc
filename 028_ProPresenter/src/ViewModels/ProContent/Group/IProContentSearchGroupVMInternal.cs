/*
 * Search group variant that inherits the internal group contract and exposes its search group
 * model.
 */
using ProPresenter.DO.ProContent.Model.Group;
using ProPresenter.UI.ViewModels.ProContent.Group;

namespace ProPresenter.ViewModels.ProContent.Group;

public interface IProContentSearchGroupVMInternal: IProContentGroupVMInternal, IProContentSearchGroupVM
{
    IProContentSearchGroup SearchGroup { get; }
}
