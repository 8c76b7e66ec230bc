#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using M = Pro.DO.Reversibility.UndoActionTypes;

// Do not depend on any concrete objects whatsoever.

namespace Pro.DO.Token;

/// <summary>Provides the storage of widget tokens.</summary>
public class TokenCollection : ImmutableObservableCollection<TokenBase>, ITokenCollection<TokenBase>
{
    /// <summary>Bubbles when the collection has been changed.</summary>
    public event Action CollectionModified;
    /// <inheritdoc/>
    public TokenCollection() =>
        CollectionChanged += (s, e) => OnCollectionModified();

    private UndoStack _undoStack;
    /// <inheritdoc/>
    public UndoStack UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            // Every token held must share the collection's stack, so its own index changes land in
            // the same history.
            Collection.ForEach(t => t.UndoStack = value);
        }
    }

    /// <inheritdoc/>
    public bool Add(TokenBase token) =>
        Insert(Count, token);
    /// <inheritdoc/>
    public bool Insert(int index, TokenBase token)
    {
        // Subscribing here lets token edits bubble up as collection changes; Remove unsubscribes
        // to keep the pair balanced.
        token.DataModified += OnCollectionModified;
        token.UndoStack = UndoStack;
        Collection.Insert(index, token);
        // Undo removes the token and redo puts it back at the same index; groupable lets a run of
        // inserts undo as one step.
        UndoStack?.Commit(M.InsertToken.ToAction(),
                          () => Remove(token),
                          () => Insert(index, token),
                          isGroupable: true);
        return true;
    }
    /// <inheritdoc/>
    public bool Remove(TokenBase token)
    {
        token.DataModified -= OnCollectionModified;
        // The position is taken before removal so undo can reinsert it there, clamped in case the
        // collection has shrunk since.
        int itemIndex = Collection.IndexOf(token);
        if (itemIndex < 0)
            return false;
        Collection.Remove(token);
        UndoStack?.Commit(M.RemoveToken.ToAction(),
                          () => Insert(Collection.ClampIndexExclusive(itemIndex), token),
                          () => Remove(token),
                          isGroupable: true);
        return true;
    }

    /// <summary>Sorts the tokens in the collection by a reference items.</summary>
    /// <param name="referenceItems">The collection of <see cref="TokenBase"/> that represent the order.</param>
    public void SortTokens(IEnumerable<TokenBase> referenceItems)
    {
        var index = 0;
        // Nothing moves unless every reference item is already held; each is then moved in turn to
        // the next position from zero.
        if (Collection.ContainsAll(referenceItems))
            referenceItems.ToArray().ForEach(t => Collection.MoveTo(t, index++));
    }

    /// <inheritdoc/>
    public void Clear() => Collection.ToArray().ForEach(t => Remove(t));

    /// <summary>Notifies when the collection is modified.</summary>
    protected void OnCollectionModified() => CollectionModified?.Invoke();
}
