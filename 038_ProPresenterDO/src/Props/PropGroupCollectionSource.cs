/*
 * Wraps a collection of prop groups as a single prop source that exposes every cue as one flat
 * sequence and relays change notifications. The constructor subscribes to the outer collection, to
 * each group's collection changes and to each cue's property changes. The two collection handlers
 * move those subscriptions as groups or cues are added and removed, so currently held items stay
 * wired and removed ones are unhooked. Any structural change raises PropCollectionChanged, and cue
 * property changes are forwarded unchanged through PropPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
namespace ProPresenter.DO.Props;
public class PropGroupCollectionSource : IPropSource
{
	private readonly IPropGroupCollection _propsGroups;

	public event Action? PropCollectionChanged;
	public event System.ComponentModel.PropertyChangedEventHandler? PropPropertyChanged;

	public PropGroupCollectionSource(IPropGroupCollection props)
	{
		_propsGroups = props;
		// Groups and cues already present are wired here, because the collection-changed handlers
		// only see items added later.
		_propsGroups.ForEach<IPropGroup>(g =>
		{
			g.CollectionChanged += PropGroup_CollectionChanged;
			g.ForEach<IPropCue>(c => c.PropertyChanged += Prop_PropertyChanged);
		});
		_propsGroups.CollectionChanged += PropGroups_CollectionChanged;
	}

	public IEnumerable<IPropCue> FlatCollection =>
		_propsGroups.SelectMany(IEnumerable<IPropCue> (g) => g);

	public IEnumerable<IPropCue>? ActiveCollection { get; set; }

	public IEnumerable<IPropGroup> PropGroups => _propsGroups;

	public void RemoveProp(IPropCue prop)
	{
		// The first group holding the cue is the one edited; if no group holds it, nothing
		// happens.
		IPropGroup? group = _propsGroups.FirstOrDefault(g => g.Contains(prop));
		if (group is not null)
		{
			// A null UndoStack makes the using resource null, which C# allows, so the removal then
			// runs without the ignore context.
			using (group.UndoStack?.StartIgnoreContext())
				group.RemoveProp(prop, true);
		}
	}

	public IPropCue? FindProp(Guid id, string name, Guid parentCollectionID, string parentCollectionName)
	{
		// The group is matched with an ID predicate and a name predicate; if no group matches, or
		// the cue is not in it, the same cue predicates are run across all groups' cues.
		IPropGroup? group = _propsGroups.FirstOrDefaultBy(g => g.ID == parentCollectionID, g => g.Name == parentCollectionName);

		return group?.FirstOrDefaultBy(p => p.ID == id, p => p.Name == name)
			?? _propsGroups.SelectMany(IEnumerable<IPropCue> (g) => g).FirstOrDefaultBy(p => p.ID == id, p => p.Name == name);
	}

	public IPropGroup CreateGroup(string name, out int index)
	{
		using (_propsGroups.UndoStack?.StartIgnoreContext())
		{
			var group = _propsGroups.AddGroup();
			group.Name = name;
			// The index is read after AddGroup and reflects where the collection actually placed
			// the new group.
			index = _propsGroups.IndexOf(group);
			return group;
		}
	}

	public void RemoveGroup(IPropGroup propGroup)
	{
		using (_propsGroups.UndoStack?.StartIgnoreContext())
			_propsGroups.RemoveGroup(propGroup, true);
	}

	private void PropGroups_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		// Replace events carry both old and new items, so unhooking runs before hooking and a
		// group moved in place ends up subscribed once.
		if (e.OldItems is not null)
			e.OldItems.OfType<IPropGroup>().ForEach(g =>
			{
				g.CollectionChanged -= PropGroup_CollectionChanged;
				g.ForEach<IPropCue>(c => c.PropertyChanged -= Prop_PropertyChanged);
			});

		if (e.NewItems is not null)
			e.NewItems.OfType<IPropGroup>().ForEach(g =>
			{
				g.CollectionChanged += PropGroup_CollectionChanged;
				g.ForEach<IPropCue>(c => c.PropertyChanged += Prop_PropertyChanged);
			});

		// Raised after the subscriptions are updated, so listeners that re-read the source see
		// cues that are already wired.
		PropCollectionChanged?.Invoke();
	}

	private void PropGroup_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		// Only cue subscriptions change here; the group's own subscription stays as it is.
		if(e.OldItems is not null)
			e.OldItems.OfType<IPropCue>().ForEach(c => c.PropertyChanged -= Prop_PropertyChanged);

		if (e.NewItems is not null)
			e.NewItems.OfType<IPropCue>().ForEach(c => c.PropertyChanged += Prop_PropertyChanged);

		PropCollectionChanged?.Invoke();
	}

	private void Prop_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		// The cue is passed as the sender, so listeners can tell which prop changed.
		PropPropertyChanged?.Invoke(sender, e);
	}
}
