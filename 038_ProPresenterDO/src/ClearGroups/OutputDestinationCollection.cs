/*
 * Mirrors an entity collection of content destinations as an observable list of OutputDestination
 * values. Entity changes are reconciled into the list by comparing converted values. Add, Remove
 * and Clear update the entity collection first, then the list.
 */
using System.Linq;
using Pro.Common.Collections;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Serialization.Utility;

namespace ProPresenter.DO.ClearGroups;

using static IAction.Types;

public class OutputDestinationCollection : ImmutableObservableCollection<OutputDestination>
{
    private readonly Pro.Entity.Collections.ICollection<ContentDestination> _destinations;

    public OutputDestinationCollection(Pro.Entity.Collections.ICollection<ContentDestination> destinations)
    {
        _destinations = destinations;

        _destinations.WhenCollectionChanges.Subscribe(TimelineTargets_ExternalCollectionChanged);
    }

    private void TimelineTargets_ExternalCollectionChanged(IReadOnlyList<ContentDestination> timelineTargets)
    {
        // An entity matches a list item when ToOutputDestination gives an equal value; the update
        // callback does nothing because matched items are already equal.
        SerializationHelper.DeserializeCollection(Collection, timelineTargets,
            (container, model) => model.ToOutputDestination() == container,
            d => d.ToOutputDestination(),
            Collection.Add, c => Collection.Remove(c),
            (_, _) => { });
    }

    public void Add(OutputDestination outputDestination)
    {
        _destinations.Add(outputDestination.ToContentDestination());
        Collection.Add(outputDestination);
    }

    public void AddRange(IEnumerable<OutputDestination> outputDestinations) =>
        outputDestinations.ForEach(Add);

    public void Remove(OutputDestination outputDestination)
    {
        // Converts the argument back to an entity value and finds an equal item. If none is found,
        // IndexOf gives -1 and only the list changes.
        var index = _destinations.Items.IndexOf(outputDestination.ToContentDestination());
        if (index >= 0)
            _destinations.RemoveAt(index);
        Collection.Remove(outputDestination);
    }

    public void Clear()
    {
        // Snapshots the items first, since each RemoveAt changes Items.
        _destinations.Items.ToArray().ForEach(c => _destinations.RemoveAt(_destinations.Items.IndexOf(c)));
        Collection.Clear();
    }
}
