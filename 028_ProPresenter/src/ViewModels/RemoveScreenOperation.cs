/*
 * Removes a screen from its collection unless the validator declines or it is the last
 * non-audience screen, and reports a neighbouring screen to select next.
 */
namespace ProPresenter.ViewModels;

using Pro.Common.Collections;
using ProPresenter.DO.OutputConfiguration;

/// <summary>Default <see cref="IRemoveScreenOperation"/>, optionally gated by an <see cref="IRemoveScreenValidator"/>.</summary>
public class RemoveScreenOperation : IRemoveScreenOperation {
    private readonly IRemoveScreenValidator _validator;

    public RemoveScreenOperation(IRemoveScreenValidator validator = null) {
        _validator = validator;
    }

    public bool Execute(ScreenArrangementBase target, ScreenArrangementCollectionBase collection, out ScreenArrangementBase newSelection) {
        newSelection = null;
        if (_validator != null && !_validator.CanRemoveScreen(target)) {
            return false;
        }

        // Non-audience screens need at least two in the collection, while audience screens can be
        // removed even when alone.
        if (target.ScreenTargetType != ScreenTargetType.Audience && collection.Count <= 1) {
            return false;
        }

        // Neighbours are looked up before removal, while the target is still in the collection,
        // and the previous one wins.
        newSelection = collection.GetPrevious(target) ?? collection.GetNext(target);
        collection.RemoveScreen(target);
        return true;
    }
}
