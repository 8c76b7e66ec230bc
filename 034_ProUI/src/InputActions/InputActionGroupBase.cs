using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;

namespace Pro.UI.InputActions;

/// <summary>
/// A labelled list of input actions (a menu, the clear groups, ...), optionally with child groups.
/// Raises <see cref="DataModified"/> when its actions or their gestures change.
/// </summary>
public abstract class InputActionGroupBase : NotifyPropertyChangedBase, INotifyEnumerableChanged<InputAction>
{
    private string _label;
    private InputActionGroupCollectionBase _children;

    protected InputActionGroupBase(string label, InputActionGroupCollectionBase parent)
    {
        _label = label;
        Parent = parent;
        Collection.CollectionChanged += Collection_CollectionChanged;
    }

    public string Label
    {
        get => _label;
        set => SetValue(ref _label, value);
    }

    public InputActionGroupCollectionBase Parent { get; }

    /// <summary>Child groups (macro groups, prop groups); null for a plain group.</summary>
    public InputActionGroupCollectionBase Children
    {
        get => _children;
        protected set
        {
            _children = value;
            if (value is not null)
                value.Owner = this;
        }
    }

    protected ObservableCollection<InputAction> Collection { get; } = [];

    public int Count => Collection.Count;

    public event Action DataModified;

    public event NotifyCollectionChangedEventHandler CollectionChanged
    {
        add => Collection.CollectionChanged += value;
        remove => Collection.CollectionChanged -= value;
    }

    public IEnumerator<InputAction> GetEnumerator() => Collection.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    protected void OnDataModified() => DataModified?.Invoke();

    /// <summary>Creates an action and appends it.</summary>
    protected InputAction Add(string identifier, string label, IEnumerable<VirtualKeyGesture> defaultGestures = null,
        IEnumerable<string> accessPath = null, bool requireModifiers = true)
    {
        var action = CreateInputAction(identifier, label, defaultGestures, accessPath, requireModifiers);
        Insert(Count, action);
        return action;
    }

    protected virtual InputAction CreateInputAction(string identifier, string label, IEnumerable<VirtualKeyGesture> defaultGestures = null,
        IEnumerable<string> accessPath = null, bool requireModifiers = true)
        => new(identifier, label, defaultGestures, this, accessPath, requireModifiers);

    protected void Insert(int index, InputAction action) => Collection.Insert(index, action);

    protected void Remove(InputAction action) => Collection.Remove(action);

    /// <summary>Puts every action (and every child group's) back on its default gesture.</summary>
    public void Reset()
    {
        foreach (var action in Collection)
            action.KeyboardGesture = action.DefaultKeyboardGesture;
        _children?.ForEach(g => g.Reset());
        OnReset();
    }

    protected virtual void OnReset()
    {
    }

    /// <summary>Whether actions of this group and of <paramref name="other"/> may clash.</summary>
    protected virtual bool CanConflict(InputActionGroupBase other) => true;

    internal bool CanConflictWith(InputActionGroupBase other) => CanConflict(other) && other.CanConflict(this);

    /// <summary>
    /// Recomputes the conflicts of every action in the whole tree this group belongs to: two
    /// actions conflict when they have the same gesture, their groups may clash and neither
    /// action excuses the other.
    /// </summary>
    public void CheckConflict()
    {
        var root = Parent;
        while (root?.Owner?.Parent is { } next)
            root = next;

        IEnumerable<InputActionGroupBase> groups = root is null ? [this] : Flatten(root).Append(this);
        var entries = groups
            .SelectMany(g => g.Select(a => (Group: g, Action: a)))
            .DistinctBy(e => e.Action)
            .ToArray();

        foreach (var (group, action) in entries)
        {
            action.SetConflicts(action.KeyboardGesture is null
                ? []
                : entries.Where(o => o.Action != action && o.Action.KeyboardGesture == action.KeyboardGesture
                                     && group.CanConflict(o.Group) && o.Group.CanConflict(group)
                                     && action.IsConflict(o.Action))
                    .Select(o => o.Action).ToArray());
        }
    }

    private static IEnumerable<InputActionGroupBase> Flatten(IEnumerable<InputActionGroupBase> groups)
        => groups.SelectMany(g => g.Children is null ? g.ToEnumerable() : Flatten(g.Children).Prepend(g));

    /// <summary>
    /// Binds the command of each action of type <typeparamref name="T"/>, present and future, in
    /// <paramref name="bindings"/> so that its gesture runs <paramref name="execute"/>.
    /// </summary>
    public void SetupCollection<T>(Action<T> execute, CommandBindingCollection bindings, Predicate<T> canExecute = null)
        where T : InputAction
    {
        var bound = new Dictionary<InputAction, CommandBinding>();

        void Bind(InputAction action)
        {
            if (action is not T typed || bound.ContainsKey(action))
                return;

            var binding = new CommandBinding(action.BindCommand, (_, _) => execute(typed),
                (_, e) => e.CanExecute = canExecute?.Invoke(typed) ?? true);
            bound[action] = binding;
            bindings.Add(binding);
        }

        void Unbind(InputAction action)
        {
            if (bound.Remove(action, out var binding))
                bindings.Remove(binding);
        }

        this.ForEach(Bind);
        CollectionChanged += (_, e) =>
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
                bound.Keys.Except(Collection).ToArray().ForEach(Unbind);

            e.OldItems?.OfType<InputAction>().ForEach(Unbind);
            this.ForEach(Bind);
        };
    }

    private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.OfType<InputAction>().ForEach(a => a.PropertyChanged -= Action_PropertyChanged);
        e.NewItems?.OfType<InputAction>().ForEach(a => a.PropertyChanged += Action_PropertyChanged);
        OnDataModified();
    }

    private void Action_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(InputAction.KeyboardGesture))
            OnDataModified();
    }
}
