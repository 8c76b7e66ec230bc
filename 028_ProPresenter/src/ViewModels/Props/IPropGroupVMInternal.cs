/*
 * Extends the public prop group interface with its underlying IPropGroup.
 */
using ProPresenter.DO.Props;
using ProPresenter.UI.ViewModels.Props;

namespace ProPresenter.ViewModels.Props;

public interface IPropGroupVMInternal : IPropGroupVM
{
    IPropGroup Source { get; }
}
