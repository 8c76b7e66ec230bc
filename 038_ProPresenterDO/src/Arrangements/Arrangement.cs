using System.Collections.Specialized;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity.Collections;
using ProPresenter.DO.Cues;
using IEntityArrangement = Pro.Entity.IPresentation.Types.IArrangement;
using TArrangement = Pro.SerializationInterop.RVProtoData.Presentation.Types.Arrangement;

namespace ProPresenter.DO.Arrangements;

/// <summary>
/// An ordered list of a presentation's cue groups. The master arrangement mirrors the
/// presentation's own group list; the others hold their own order, in which a group may appear
/// more than once.
/// </summary>
public class Arrangement : ImmutableObservableCollection<CueGroup>, IArrangement
{
	private readonly bool _canShowGroupLabel;
	private readonly IEnumerable<CueGroup> _groupSource;
	private readonly ConcurrentObservableCollection<ArrangedCue> _arrangedCues = new();
	private readonly HashSet<CueCollection> _watchedCues = new();
	private string _name = string.Empty;

	/// <summary>The master arrangement of <paramref name="presentation"/>.</summary>
	public Arrangement(ProPresenter.DO.Presentation.IPresentation presentation, bool canShowGroupLabel)
		: this(presentation.UndoStack, canShowGroupLabel, presentation.ArrangementGroups)
	{
		IsMaster = true;
		Collection.AddRange(presentation.ArrangementGroups);
		presentation.ArrangementGroups.CollectionChanged += (_, _) => {
			if (!Collection.SequenceEqual(presentation.ArrangementGroups))
				Collection.Reset(presentation.ArrangementGroups);
		};
	}

	/// <summary>A named arrangement starting with <paramref name="groups"/>, which also resolve the group IDs it loads.</summary>
	public Arrangement(string name, IEnumerable<CueGroup> groups, UndoStack undoStack, bool canShowGroupLabel)
		: this(undoStack, canShowGroupLabel, groups)
	{
		_name = name;
		Collection.AddRange(groups);
	}

	/// <summary>An empty arrangement, filled by its entity binding.</summary>
	public Arrangement(UndoStack undoStack, bool canShowGroupLabel) : this(undoStack, canShowGroupLabel, [])
	{
	}

	private Arrangement(UndoStack undoStack, bool canShowGroupLabel, IEnumerable<CueGroup> groupSource)
		: base(new ConcurrentObservableCollection<CueGroup>())
	{
		UndoStack = undoStack;
		_canShowGroupLabel = canShowGroupLabel;
		_groupSource = groupSource;
		ArrangedCues = new ImmutableObservableCollection<ArrangedCue>(_arrangedCues);
		CollectionChanged += (_, _) => OnGroupsChanged();
	}

	public event Action<IArrangement>? DataModified;

	public Guid ID { get; private set; } = Guid.NewGuid();

	public bool IsMaster { get; }

	public string Name
	{
		get => _name;
		set
		{
			if (_name == value)
				return;
			_name = value;
			OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
			OnDataModified();
		}
	}

	public IImmutableObservableCollection<ArrangedCue> ArrangedCues { get; }

	public UndoStack UndoStack { get; set; }

	/// <summary>Set while the groups are being filled from the entity, so that change is not written back.</summary>
	internal bool IsTakingInDocument { get; private set; }

	public void MoveArrangementGroups(IEnumerable<CueGroup> groups, int index) => Collection.MoveTo(groups, index, UndoStack);

	public void AddArrangementGroup(CueGroup group) => InsertArrangementGroup(Count, group);

	public void InsertArrangementGroup(int index, CueGroup group) => InsertArrangementGroups(index, [group]);

	public void InsertArrangementGroups(int index, IEnumerable<CueGroup> groups) => Collection.InsertTo(groups, index, UndoStack);

	public bool RemoveArrangementGroup(CueGroup group) => RemoveArrangementGroups([group]);

	public bool RemoveArrangementGroups(IEnumerable<CueGroup> groups)
	{
		CueGroup[] present = groups.Where(Collection.Contains).ToArray();
		Collection.RemoveItems(present, UndoStack);
		return present.Length > 0;
	}

	public void Clear() => RemoveArrangementGroups(Collection.ToArray());

	public TArrangement Serialize()
	{
		TArrangement arrangement = new() { Uuid = ID.ToUUID(), Name = Name };
		arrangement.GroupIdentifiers.AddRange(this.Select(group => group.ID.ToUUID()));
		return arrangement;
	}

	/// <summary>Group IDs that match no group of the presentation are skipped.</summary>
	public void Deserialize(TArrangement protoArrangement)
	{
		if (protoArrangement.Uuid is { } uuid)
			ID = uuid.ToGuid();
		Name = protoArrangement.Name;
		Collection.Reset(Resolve(protoArrangement.GroupIdentifiers.Select(id => id.ToGuid()), _groupSource));
	}

	/// <summary>
	/// Binds the name, ID and group order; the group IDs are resolved against
	/// <paramref name="groups"/> again whenever <paramref name="groupsChanged"/> fires. Local group
	/// edits reach the entity through <see cref="WriteGroups"/>.
	/// </summary>
	public ObjectBinder<Arrangement, IEntityArrangement> Bind(IUiScheduler scheduler, IEntityArrangement entity, Func<IEnumerable<CueGroup>> groups, IObservable<System.Reactive.Unit> groupsChanged)
	{
		void ReadGroups(IEntityArrangement r, Arrangement l)
		{
			CueGroup[] resolved = Resolve(r.GroupIdentifiersV2.Items, groups()).ToArray();
			if (l.Collection.SequenceEqual(resolved))
				return;
			l.IsTakingInDocument = true;
			try
			{
				l.Collection.Reset(resolved);
			}
			finally
			{
				l.IsTakingInDocument = false;
			}
		}

		return new ObjectBinder<Arrangement, IEntityArrangement>(this, entity)
			.Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges, (l, r) => r.Name.Set(l.Name), (r, l) => l.Name = r.Name.Value ?? string.Empty)
			.Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges, (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value)
			.Bind<System.Reactive.Unit, IReadOnlyList<Guid>>(null, r => r.GroupIdentifiersV2.WhenCollectionChanges, (Action<Arrangement, IEntityArrangement>?)null, ReadGroups)
			.Bind<System.Reactive.Unit, System.Reactive.Unit>(null, _ => groupsChanged, (Action<Arrangement, IEntityArrangement>?)null, ReadGroups, initialize: false)
			.DoBeforeInitializeRightFromLeft(() => entity.GroupIdentifiersV2.Reset(this.Select(group => group.ID)));
	}

	/// <summary>
	/// Brings the entity's group list in line with <paramref name="groups"/>, the arrangement's group
	/// IDs in order: the removed, added and moved groups are applied key by key, so concurrent edits
	/// of other groups survive; a reset, a repeated group, or a list still differing afterwards is
	/// written whole. IDs of groups the presentation does not hold are left out.
	/// </summary>
	public static void WriteGroups(IKeyedList<Guid> list, IReadOnlyList<Guid> groups, IReadOnlySet<Guid> presentationGroups,
		IReadOnlySet<Guid> removed, IReadOnlySet<int> added, IReadOnlySet<Guid> moved, IReadOnlyDictionary<Guid, int> net, bool isReset)
	{
		Guid[] target = groups.Where(presentationGroups.Contains).ToArray();
		if (!isReset && target.Distinct().Count() == target.Length && list.Items.Distinct().Count() == list.Items.Count)
		{
			foreach (Guid id in removed.Where(id => net.GetValueOrDefault(id) < 0 && !target.Contains(id)))
				list.Remove(id, key => key);
			foreach (int index in added.Where(index => index < groups.Count).OrderBy(index => index))
			{
				Guid id = groups[index];
				if (presentationGroups.Contains(id) && !list.Items.Contains(id))
					list.Insert(id, Preceding(target, id), key => key, () => id);
			}
			foreach (Guid id in moved.Where(target.Contains))
				list.Move(id, Preceding(target, id), key => key);
		}
		if (!list.Items.SequenceEqual(target))
			list.Reset(target);
	}

	private static Guid[] Preceding(Guid[] order, Guid id) => order.TakeWhile(other => other != id).ToArray();

	private static IEnumerable<CueGroup> Resolve(IEnumerable<Guid> ids, IEnumerable<CueGroup> groups)
	{
		Dictionary<Guid, CueGroup> byId = groups.DistinctBy(group => group.ID).ToDictionary(group => group.ID);
		return ids.Where(byId.ContainsKey).Select(id => byId[id]);
	}

	private void OnGroupsChanged()
	{
		// Each group's cue list is watched while the group is in the arrangement.
		HashSet<CueCollection> current = this.Select(group => group.Cues).ToHashSet();
		foreach (CueCollection cues in _watchedCues.Except(current).ToArray())
		{
			cues.CollectionChanged -= OnCuesChanged;
			_watchedCues.Remove(cues);
		}
		foreach (CueCollection cues in current.Where(_watchedCues.Add))
			cues.CollectionChanged += OnCuesChanged;

		RebuildArrangedCues();
		OnDataModified();
	}

	private void OnCuesChanged(object? sender, NotifyCollectionChangedEventArgs e) => RebuildArrangedCues();

	/// <summary>
	/// Flattens the groups' cues in order, keeping the ArrangedCue of a cue already shown in the same
	/// group slot, and renumbers them.
	/// </summary>
	private void RebuildArrangedCues()
	{
		Dictionary<(SlideCue, CueGroup), ArrangedCue> existing = _arrangedCues.DistinctBy(cue => (cue.Source, cue.Group)).ToDictionary(cue => (cue.Source, cue.Group));
		ArrangedCue[] rebuilt = this.SelectMany(group => group.Cues.OfType<SlideCue>().Select(cue => existing.TryGetValue((cue, group), out ArrangedCue? kept) ? kept : new ArrangedCue(cue, group) { ShowGroupLabel = _canShowGroupLabel })).ToArray();
		for (int i = 0; i < rebuilt.Length; i++)
			rebuilt[i].Index = i;
		if (!_arrangedCues.SequenceEqual(rebuilt))
			_arrangedCues.Reset(rebuilt);
	}

	private void OnDataModified() => DataModified?.Invoke(this);
}
