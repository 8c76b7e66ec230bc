using System;
using System.Reactive.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Entity;

namespace ProPresenter.DO.Extensions;

public static class DocumentUndoExtensions
{
    /// <summary>
    /// Clears the undo stack whenever a change is imported into the document (a sync from another
    /// machine or workspace), since the recorded edits no longer match what the document holds.
    /// When there was something to undo or redo, <paramref name="explain"/> tells the user.
    /// </summary>
    public static IDisposable ClearUndoStackWhenChangeHappened(this IDocument document, UndoStack undoStack, IUiScheduler scheduler, Action? explain = null)
        => document.WhenChangeHappened
            .Where(change => !change.asyncShouldNotify)
            .ObserveOn(scheduler.Scheduler)
            .Subscribe(_ =>
            {
                bool hadSteps = undoStack.CanUndo || undoStack.CanRedo;
                undoStack.Clear();
                if (hadSteps)
                    explain?.Invoke();
            });
}
