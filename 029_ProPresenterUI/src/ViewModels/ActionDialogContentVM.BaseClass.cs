/*
 * Base for action dialog view models: it exposes the current context's store and action, both null
 * until a context is set. SetContext swaps the context, lets subclasses rewire handlers, and then
 * raises change notifications, while OnDone forwards to the context.
 */
using Pro.Common.Components;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;

namespace ProPresenter.UI.ViewModels
{
    public abstract class ActionDialogContentVM : LinkedNotifyPropertyChangedBase
    {
        private ActionDialogContext _context;
        public IActionRepository ActionStore => _context?.ActionStore;

        public ActionBase Action => _context?.Action;

        public void SetContext(ActionDialogContext context)
        {
            var previousCtx = _context;
            _context = context;
            // The hook runs before notifications so bindings read subclass state the hook has
            // already updated.
            OnContextChanged(previousCtx, context);
            OnPropertyChanged(nameof(ActionStore));
            OnPropertyChanged(nameof(Action));
        }

        protected virtual void OnContextChanged(ActionDialogContext oldValue, ActionDialogContext newValue) { }

        public void OnDone()
        {
            _context?.OnDone();
        }
    }
}
