/*
 * Decides whether the given screen arrangement may be removed.
 */
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.ViewModels;

public interface IRemoveScreenValidator
{
    bool CanRemoveScreen(ScreenArrangementBase target);
}
