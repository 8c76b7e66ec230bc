/*
 * Keeps an ordered token list in which Insert and Remove each commit an undo entry whose two
 * delegates call back into Insert and Remove. Each inserted token's DataModified is wired to
 * CollectionModified. The base list's CollectionChanged also raises it, unless a silent change is
 * in progress. Setting UndoStack passes the new stack to every token held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Reversibility;

namespace Pro.DO.Token
{
    /// <summary>
    /// <see cref="TokenCollection"/> for one kind of token: an ordered list whose inserts and
    /// removals are recorded on the undo stack when one is set, and which raises CollectionModified
    /// on list changes or token data changes.
    /// </summary>
    public class TokenCollection<TToken> : ImmutableObservableCollection<TToken>, ITokenCollection<TToken> where TToken : TokenBase
    {
        private UndoStack _undoStack;
        /// <summary>
        /// Counts nested silent changes; CollectionChanged raises CollectionModified only while
        /// this is zero.
        /// </summary>
        private int _silent;

        public TokenCollection()
        {
            CollectionChanged += (s, e) =>
            {
                if (_silent == 0)
                    OnCollectionModified();
            };
        }

        public event Action CollectionModified;

        public UndoStack UndoStack
        {
            get => _undoStack;
            set
            {
                _undoStack = value;
                // Tokens already in the list get the new stack too, so their changes go on the
                // same stack as list changes.
                this.ForEach(t => t.UndoStack = value);
            }
        }

        public bool Add(TToken token) => Insert(Count, token);

        public void AddRange(IEnumerable<TToken> tokens) => tokens.ForEach(t => Add(t));

        /// <summary>Adds the token; without <paramref name="notifyCollectionModified"/> no CollectionModified is raised.</summary>
        public bool Add(TToken token, bool notifyCollectionModified) => Silently(notifyCollectionModified, () => Add(token));

        public bool Insert(int index, TToken token)
        {
            token.DataModified += OnCollectionModified;
            token.UndoStack = UndoStack;
            Collection.Insert(index, token);
            // Commits only when a stack is set; the delegates are Remove of this token and Insert
            // at the same index.
            UndoStack?.Commit(UndoActionTypes.InsertToken.ToAction(false), () => Remove(token), () => Insert(index, token));
            return true;
        }

        public bool Remove(TToken token)
        {
            token.DataModified -= OnCollectionModified;
            int itemIndex = Collection.IndexOf(token);
            if (itemIndex < 0)
                return false;
            Collection.Remove(token);
            UndoStack?.Commit(UndoActionTypes.RemoveToken.ToAction(false),
                () => Insert(Collection.ClampIndexExclusive(itemIndex), token), () => Remove(token));
            return true;
        }

        /// <summary>Removes the token; without <paramref name="notifyCollectionModified"/> no CollectionModified is raised.</summary>
        public bool Remove(TToken token, bool notifyCollectionModified) => Silently(notifyCollectionModified, () => Remove(token));

        /// <summary>Puts the tokens back in the order of their indexes (after tokens moved).</summary>
        public void Refresh()
        {
            // Moving front to back keeps the slots already placed in order. Example: indexes
            // [2,0,1]; i=0 moves 0 to slot 0, giving [0,2,1]; i=1 moves 1 to slot 1, giving
            // [0,1,2].
            var ordered = Collection.OrderBy(t => t.Index).ToArray();
            for (int i = 0; i < ordered.Length; i++)
            {
                int current = Collection.IndexOf(ordered[i]);
                if (current != i)
                    Collection.Move(current, i);
            }
        }

        public void SortTokens(IEnumerable<TToken> referenceItems)
        {
            int index = 0;
            // The list is sorted only if it holds every reference item; those items then take the
            // first slots in reference order.
            if (Collection.ContainsAll(referenceItems))
            {
                foreach (TToken token in referenceItems.ToArray())
                {
                    Collection.MoveTo(token, index++);
                }
            }
        }

        /// <summary>
        /// Copies to an array first because Remove changes the list being iterated; each removal
        /// commits its own undo entry.
        /// </summary>
        public void Clear() => this.ToArray().ForEach(t => Remove(t));

        protected void OnCollectionModified() => CollectionModified?.Invoke();

        private bool Silently(bool notify, Func<bool> change)
        {
            // Only a silent call changes the counter, and finally restores it even if the change
            // throws.
            if (!notify)
                _silent++;
            try
            {
                return change();
            }
            finally
            {
                if (!notify)
                    _silent--;
            }
        }
    }
}
