/*
 * Base for action-editor view models. It holds a context set through SetContext and exposes that
 * context's action store and action, both null until a context is set.
 */
using Pro.Common.Components;
using ProPresenter.UI.ViewModels;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;

namespace ProPresenter.ViewModels.Actions;

public abstract class ActionDialogContentVM : LinkedNotifyPropertyChangedBase, IActionDialogContentVM
{
    private IActionDialogContext _context;

    public IActionRepository ActionStore => _context?.ActionStore;

    public IAction Action => _context?.Action;

    public void SetContext(IActionDialogContext context)
    {
        var oldValue = _context;
        _context = context;
        // Subclasses see the old and new context before bindings are told to re-read ActionStore
        // and Action.
        OnContextChanged(oldValue, context);
        OnPropertyChanged(nameof(ActionStore));
        OnPropertyChanged(nameof(Action));
    }

    protected virtual void OnContextChanged(IActionDialogContext oldValue, IActionDialogContext newValue)
    {
    }

    /// <summary>
    /// Does nothing when no context is set.
    /// </summary>
    public void OnDone() => _context?.OnDone();
}
