/*
 * An observable list of tokens that records insertions and removals on an undo stack. Insert and
 * Remove change the inner Collection, call a virtual hook, and, when an UndoStack is set, commit
 * the inverse action. CollectionModified fires on CollectionChanged and on any member token's
 * DataModified. Insert subscribes to DataModified and Remove unsubscribes. Setting UndoStack
 * pushes the stack to the current tokens, and each later insert hands it to the new token.
 */
using System;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Reversibility;

namespace Pro.DO.Token
{
    public class TokenCollection : ImmutableObservableCollection<TokenBase>, ITokenCollection<TokenBase>
    {
        private UndoStack _undoStack;

        public UndoStack UndoStack
        {
            get => _undoStack;
            set
            {
                _undoStack = value;
                // Existing tokens are switched to the new stack too, so they record their edits to
                // it.
                this.ForEach(t => t.UndoStack = value);
            }
        }

        public event Action CollectionModified;

        public TokenCollection()
        {
            CollectionChanged += (s, e) => OnCollectionModified();
        }

        public bool Add(TokenBase token)
        {
            return Insert(Count, token);
        }

        public bool Insert(int index, TokenBase token)
        {
            // Nothing guards against duplicates; inserting the same token twice subscribes its
            // handler twice.
            token.DataModified += OnCollectionModified;
            token.UndoStack = UndoStack;
            Collection.Insert(index, token);
            OnInsert(index, token);
            UndoStack?.Commit(UndoActionTypes.InsertToken.ToAction(false), () => Remove(token), () => Insert(index, token));
            return true;
        }

        protected virtual void OnInsert(int index, TokenBase token)
        {
        }


        public bool Remove(TokenBase token)
        {
            // The handler is detached before the index check, so a token not in the list is still
            // unhooked and the method returns false.
            token.DataModified -= OnCollectionModified;
            int itemIndex = Collection.IndexOf(token);
            if (itemIndex < 0)
                return false;
            Collection.Remove(token);
            OnRemove(token, itemIndex);
            UndoStack?.Commit(UndoActionTypes.RemoveToken.ToAction(false),
                () => Insert(Collection.ClampIndexExclusive(itemIndex), token), () => Remove(token));
            return true;
        }

        protected virtual void OnRemove(TokenBase token, int index)
        {
        }

        public void SortTokens(System.Collections.Generic.IEnumerable<TokenBase> referenceItems)
        {
            int index = 0;
            // Order changes only when every reference token is present: for [a,b,c] with reference
            // [b,a], b moves to 0 and a to 1, giving [b,a,c]; this makes no undo entry.
            if (Collection.ContainsAll(referenceItems))
            {
                foreach (TokenBase token in referenceItems.ToArray())
                {
                    Collection.MoveTo(token, index++);
                }
            }
        }

        public void Clear()
        {
            // The snapshot lets Remove change the list during the loop; each removal commits its
            // own undo entry.
            this.ToArray().ForEach(t => Remove(t));
        }

        protected void OnCollectionModified()
        {
            CollectionModified?.Invoke();
        }
    }
}
