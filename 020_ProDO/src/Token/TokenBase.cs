#nullable disable
using System;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using M = Pro.DO.Reversibility.UndoActionTypes;

namespace Pro.DO.Token;

/// <summary>Provides a base class for each widget tokens.</summary>
public abstract class TokenBase : LinkedNotifyPropertyChangedBase, ICloneable<TokenBase>
{
    private int _index;
    private UndoStack _undoStack;

    /// <summary>Gets the localized content of the widget tokens.</summary>
    public abstract string Content { get; }

    /// <summary>Raised when the widget token is changed.</summary>
    public event Action DataModified;

    /// <inheritdoc/>
    public abstract TokenBase Clone();

    /// <summary>Clones the current instance and all its properties to another.</summary>
    /// <param name="token">The <see cref="TokenBase"/> to clone the current line to.</param>
    protected virtual TokenBase CopyProperties(TokenBase token)
    {
        // Only the index is copied here; subclasses copy their own state and return the same
        // token.
        token.Index = Index;
        return token;
    }

    /// <summary>Notifies when the index has changed.</summary>
    protected virtual void OnIndexChanged(int oldValue, int newValue)
    { }

    /// <inheritdoc/>
    public UndoStack UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            // The hook runs on every assignment, including null and the same stack again.
            OnUndoStackChanged(value);
        }
    }

    /// <summary>Gets or sets the index value where this token is in the widget.</summary>
    public int Index
    {
        get => _index;
        set => SetValue(nameof(Index),
                        ref _index, value,
                        (o, n) =>
                        {
                            // Each index change is recorded as a move so undo can restore the old
                            // index; with no undo stack only the notifications run.
                            UndoStack?.Commit(new TaggedUndoAction<M>(M.MoveToken, false), this,
                                              nameof(Index), o, n);
                            OnIndexChanged(o, n);
                            // Raised after the undo entry and the subclass hook, so listeners see
                            // the final index and any state the hook updates.
                            OnDataModified();
                        });
    }

    /// <summary>Notifies when the data has changed.</summary>
    protected void OnDataModified() => DataModified?.Invoke();

    /// <summary>Adjust the given location to another and also adjust the undo stack in an internal manner.</summary>
    /// <param name="index">The new index location where the token is intended to be.</param>
    /// <param name="resetInitial">Value indicating whether the initial state should be reset.</param>
    public void AdjustIndex(int index, bool resetInitial)
    {
        // When resetting, the undo stack ignores the change, so the new index becomes the starting
        // point rather than an undoable move.
        if (resetInitial)
            UndoStack?.StartIgnoring();
        Index = index;
        // Ignoring must be stopped again after the assignment, otherwise later edits on the shared
        // stack would go unrecorded.
        if (resetInitial)
            UndoStack?.StopIgnoring();
    }

    /// <summary>Sets the index; as read from stored data it records no undo step unless <paramref name="isReversible"/>.</summary>
    public void SetIndex(int index, bool isReversible = false) => AdjustIndex(index, !isReversible);

    /// <summary>Notifies when the undo stack has changed.</summary>
    protected virtual void OnUndoStackChanged(UndoStack value)
    { }
}
