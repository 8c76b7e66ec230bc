using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;

namespace ProPresenter.BO.UndoRedo
{
    /// <summary>
    /// Records the changes registered objects report and undoes or redoes them: a property is set
    /// back to its old value, a collection change is reversed. Changes made between
    /// StartNestedActionRecord and StopNestedActionRecord form one action.
    /// </summary>
    public class RVUndoRedoManager
    {
        private static readonly RVUndoRedoManager _instance = new RVUndoRedoManager();

        private Stack<List<Action<bool>>> _undo = new Stack<List<Action<bool>>>();
        private Stack<List<Action<bool>>> _redo = new Stack<List<Action<bool>>>();
        private readonly Dictionary<Guid, Stack<List<Action<bool>>>[]> _histories = new Dictionary<Guid, Stack<List<Action<bool>>>[]>();
        private Guid _activePresentationID = Guid.Empty;
        private List<Action<bool>> _nested;
        private int _nestingLevel;
        private bool _replaying;

        public static RVUndoRedoManager GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// The presentation whose history undo and redo act on: each presentation keeps its own
        /// history, and changes are recorded into the active one.
        /// </summary>
        public Guid ActivePresentationID
        {
            get { return _activePresentationID; }
            set
            {
                _histories[_activePresentationID] = new[] { _undo, _redo };
                Stack<List<Action<bool>>>[] history;
                if (!_histories.TryGetValue(value, out history))
                    history = new[] { new Stack<List<Action<bool>>>(), new Stack<List<Action<bool>>>() };
                _undo = history[0];
                _redo = history[1];
                _activePresentationID = value;
            }
        }

        public static bool CanUndo
        {
            get { return _instance._undo.Count > 0; }
        }

        public static bool CanRedo
        {
            get { return _instance._redo.Count > 0; }
        }

        public static void Register(IRVUndoRedoable item)
        {
            if (item == null)
                return;
            item.UndoRedoPropertyChanged -= _instance.OnPropertyChanged;
            item.UndoCollectionChanged -= _instance.OnCollectionChanged;
            item.UndoRedoPropertyChanged += _instance.OnPropertyChanged;
            item.UndoCollectionChanged += _instance.OnCollectionChanged;
        }

        public static void Unregister(IRVUndoRedoable item)
        {
            if (item == null)
                return;
            item.UndoRedoPropertyChanged -= _instance.OnPropertyChanged;
            item.UndoCollectionChanged -= _instance.OnCollectionChanged;
        }

        public static void StartNestedActionRecord(string actionName = null)
        {
            if (_instance._nestingLevel++ == 0)
                _instance._nested = new List<Action<bool>>();
        }

        public static void StopNestedActionRecord(string actionName = null)
        {
            if (_instance._nestingLevel == 0)
                return;
            if (--_instance._nestingLevel == 0)
            {
                if (_instance._nested.Count > 0)
                    _instance.Push(_instance._nested);
                _instance._nested = null;
            }
        }

        public static void Undo()
        {
            _instance.Replay(_instance._undo, _instance._redo, true);
        }

        public static void Redo()
        {
            _instance.Replay(_instance._redo, _instance._undo, false);
        }

        public static void ClearHistory()
        {
            _instance._undo.Clear();
            _instance._redo.Clear();
        }

        private void Push(List<Action<bool>> action)
        {
            _undo.Push(action);
            _redo.Clear();
        }

        private void Record(Action<bool> step)
        {
            if (_replaying)
                return;
            if (_nested != null)
                _nested.Add(step);
            else
                Push(new List<Action<bool>> { step });
        }

        private void Replay(Stack<List<Action<bool>>> from, Stack<List<Action<bool>>> to, bool undo)
        {
            if (from.Count == 0)
                return;
            List<Action<bool>> action = from.Pop();
            _replaying = true;
            try
            {
                if (undo)
                {
                    for (int i = action.Count - 1; i >= 0; i--)
                        action[i](true);
                }
                else
                {
                    foreach (Action<bool> step in action)
                        step(false);
                }
            }
            finally
            {
                _replaying = false;
            }
            to.Push(action);
        }

        private void OnPropertyChanged(object sender, RVUndoRedoPropertyChangedEventArg e)
        {
            object target = e.Source ?? sender;
            PropertyInfo property = target.GetType().GetProperty(e.PropertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property == null || !property.CanWrite)
                return;
            Record(undo => property.SetValue(target, undo ? e.OldValue : e.NewValue, null));
        }

        private void OnCollectionChanged(object sender, RVCollectionChangedEventArg e)
        {
            IList list = e.Collection as IList;
            NotifyCollectionChangedEventArgs args = e.Args;
            if (list == null || args == null)
                return;
            Record(undo => Apply(list, args, undo));
        }

        private static void Apply(IList list, NotifyCollectionChangedEventArgs args, bool undo)
        {
            IList added = undo ? args.OldItems : args.NewItems;
            IList removed = undo ? args.NewItems : args.OldItems;
            int addAt = undo ? args.OldStartingIndex : args.NewStartingIndex;

            if (removed != null)
            {
                foreach (object item in removed)
                    list.Remove(item);
            }
            if (added != null)
            {
                for (int i = 0; i < added.Count; i++)
                {
                    if (addAt >= 0 && addAt + i <= list.Count)
                        list.Insert(addAt + i, added[i]);
                    else
                        list.Add(added[i]);
                }
            }
        }
    }
}
