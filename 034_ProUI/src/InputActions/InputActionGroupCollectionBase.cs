using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using Pro.Common.Collections;

namespace Pro.UI.InputActions;

/// <summary>
/// A list of input action groups: the whole key map, or the child groups of one group.
/// </summary>
public abstract class InputActionGroupCollectionBase : IReadOnlyCollection<InputActionGroupBase>, INotifyEnumerableChanged<InputActionGroupBase>
{
    protected ObservableCollection<InputActionGroupBase> Collection { get; } = [];

    /// <summary>The group whose children these are; null for the whole key map.</summary>
    internal InputActionGroupBase Owner { get; set; }

    public int Count => Collection.Count;

    protected InputActionGroupCollectionBase()
    {
        Collection.CollectionChanged += (_, e) => OnCollectionChanged(e);
    }

    public event NotifyCollectionChangedEventHandler CollectionChanged;

    /// <summary>Raises <see cref="CollectionChanged"/>; every change of <see cref="Collection"/> comes through here.</summary>
    protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e) => CollectionChanged?.Invoke(this, e);

    public IEnumerator<InputActionGroupBase> GetEnumerator() => Collection.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    protected void AddInputActionGroup(InputActionGroupBase group) => Collection.Add(group);

    /// <summary>
    /// Binds the actions of type <typeparamref name="TAction"/> of every group of type
    /// <typeparamref name="TGroup"/>, present and future (see <see cref="InputActionGroupBase.SetupCollection{T}"/>).
    /// </summary>
    public void SetupCollection<TGroup, TAction>(Action<TAction> execute, CommandBindingCollection bindings)
        where TGroup : InputActionGroupBase where TAction : InputAction
    {
        var setUp = new HashSet<InputActionGroupBase>();

        void Setup() => Collection.OfType<TGroup>().Where(setUp.Add).ForEach(g => g.SetupCollection(execute, bindings));

        Setup();
        CollectionChanged += (_, e) =>
        {
            // A removed group's actions stop answering their gestures.
            foreach (var group in e.OldItems?.OfType<InputActionGroupBase>() ?? [])
            {
                setUp.Remove(group);
                var commands = group.Select(a => a.BindCommand).ToHashSet();
                bindings.OfType<CommandBinding>().Where(b => commands.Contains(b.Command)).ToArray().ForEach(bindings.Remove);
            }

            Setup();
        };
    }
}
