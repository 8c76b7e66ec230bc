/*
 * Removes a screen arrangement from a collection, returning success and a nullable new selection.
 */
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.ViewModels;

public interface IRemoveScreenOperation
{
    bool Execute(ScreenArrangementBase target, ScreenArrangementCollectionBase collection, out ScreenArrangementBase? newSelection);
}
