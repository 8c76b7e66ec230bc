/*
 * Keeps an observable, undoable list of clear groups in step with a persisted clear-groups
 * document. Bind sets up two-way synchronization. Local list changes are pushed into the
 * document's Groups. Document changes create, move or remove ClearGroup items locally, and each
 * new item is given the shared UndoStack and DataModified forwarding. A change-directory listener
 * registered in the constructor creates the syncer and tears it down. Add, insert, remove, move,
 * cut, paste and drop each apply their change at once and commit matching undo and redo delegates
 * to the UndoStack.
 */
using System.Collections.Specialized;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.Serialization;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.DO.Application;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Workspaces;
using IDocument = Pro.CoreApplication.Document.IDocument;

namespace ProPresenter.DO.ClearGroups;

[AsyncDisposable(nameof(_syncer), nameof(_changeSubscription), nameof(_changeDirectoryRegistration))]
public partial class ClearGroupCollection
	: ImmutableObservableCollection<ClearGroup>
		, IDragDropNotifyEnumerableChanged<ClearGroup>
		, IDocumentProvider
		, ICutPasteCollection<ClearGroup>
{
	/// <summary>
	/// Null until SetupDocumentSyncer runs and again after teardown, so GetDocument and DocumentId
	/// check it before use.
	/// </summary>
	private IEntityDocumentSyncer<IClearGroupsDocumentDoc>? _syncer;
	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private readonly IUiScheduler _uiScheduler;
	private readonly IDisposable _changeDirectoryRegistration;
	private IDisposable? _changeSubscription;

	private IReadOnlyObjectBinder<ClearGroupCollection, IClearGroupsDocument> Bind(
		IClearGroupsDocument clearGroups,
		IUiScheduler uiScheduler,
		IEntityFactory entityFactory)
	{
		var binder = new ObjectBinder<ClearGroupCollection, IClearGroupsDocument>(this, clearGroups);

		binder.Bind(
			l => l.WhenCollectionChanges(),
			r => r.Groups.WhenCollectionChanges,
			(l, r) => r.Groups.SynchronizeFrom(l, Equals, m =>
			{
				// Each local group gets a new document entity that is filled from the local side;
				// the binder is registered with the document so it is disposed along with it.
				var v = entityFactory.Create<IClearGroupsDocument.Types.IClearGroup>();
				var binder = m.Bind(v, uiScheduler);
				binder.InitializeRightFromLeft();
				r.RegisterLinkedDisposable(binder);
				return v;
			}),
			(r, l) => r.Groups.Items.SynchronizeTo(l, Equals, (e, _) =>
			{
				// A document group arriving at position _ becomes a new ClearGroup filled from the
				// document. It joins this collection's undo stack and change forwarding before it
				// is inserted.
				var v = new ClearGroup();
				var binder = v.Bind(e, uiScheduler);
				binder.InitializeLeftFromRight();
				r.RegisterLinkedDisposable(binder);
				v.UndoStack = UndoStack;
				v.DataModified += OnDataModified;
				Collection.Insert(_, v);
			}, Collection.Move, i =>
			{
				var v = Collection[i];
				v.DataModified -= OnDataModified;
				Collection.Remove(v);
			}),
			null,
			uiScheduler.Scheduler);

		return binder;
	}

	/// <summary>
	/// Both overloads pair groups by Uuid against ID rather than by content, so a renamed group
	/// still matches its document entry.
	/// </summary>
	private static bool Equals(IClearGroupsDocument.Types.IClearGroup left, ClearGroup right) => left.Uuid.Value == right.ID;
	private static bool Equals(ClearGroup left, IClearGroupsDocument.Types.IClearGroup right) => right.Uuid.Value == left.ID;

	public new event Action DataModified;

	public UndoStack UndoStack { get; } = new();

	public ClearGroupCollection(
		IProPresenterDOFactoryProvider factoryProvider,
		IUiScheduler uiScheduler,
		IFlagService flagService,
		IChangeDirectoryPrompt changeDirectoryPrompt)
	{
		_factoryProvider = factoryProvider;
		_uiScheduler = uiScheduler;

		_changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(
			new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
	}

	/// <summary>
	/// The fields are cleared before the awaited disposal, so GetDocument and DocumentId see no
	/// syncer while teardown runs.
	/// </summary>
	private async Task TeardownDocumentSyncerAsync()
	{
		var syncer = _syncer;
		var subscription = _changeSubscription;
		_syncer = null;
		_changeSubscription = null;
		subscription?.Dispose();
		if (syncer is not null) await syncer.DisposeAsync();
		// The removal runs inside the ignore context so it is not recorded, and the remaining
		// history is then emptied.
		using (UndoStack.StartIgnoreContext()) { RemoveClearGroups(Collection); UndoStack.Clear(); }
	}

	private void SetupDocumentSyncer()
	{
		_syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IClearGroupsDocumentDoc>(IntrinsicDocumentType.ClearGroups, doc => Bind(doc, _uiScheduler, _factoryProvider.EntityFactory));
		// Any change to the synced document clears this collection's undo history.
		_changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _uiScheduler);
	}

	private void SyncedDataCleared(DataClearSource dataClearSource)
	{
		// Only a removed file rebuilds the list, replacing it with a single clear-all group; any
		// other source leaves the list unchanged.
		if (dataClearSource == DataClearSource.FileRemoved)
		{
			using (UndoStack.StartIgnoreContext())
			{
				RemoveClearGroups(Collection);
				var clearAll = new ClearGroup
				{
					Name = LocalizedStrings.Get("ACTION_TYPE_CLEAR_ALL_title"),
					ImageType = ImageType.All
				};
				clearAll.ToggleClearTarget(ClearType.Audio);
				clearAll.ToggleClearTarget(ClearType.AudioEffects);
				clearAll.ToggleClearTarget(ClearType.Messages);
				clearAll.ToggleClearTarget(ClearType.Props);
				clearAll.ToggleClearTarget(ClearType.Announcement);
				clearAll.ToggleClearTarget(ClearType.Slide);
				clearAll.ToggleClearTarget(ClearType.Background);
				clearAll.ToggleClearTarget(ClearType.LiveVideo);
				foreach (OutputDestination value in Enum.GetValues(typeof(OutputDestination)))
				{
					clearAll.ToggleTimelineTarget(value);
				}
				AddClearGroup(clearAll);
			}
		}
	}

	public void AddClearGroup()
	{
		var clearGroup = new ClearGroup
		{
			ImageType = ImageType.Zero
		};

		// The name is first made distinct from existing names. If its final character is a digit,
		// that digit becomes the image type: a name ending in "3" gives (ImageType)3. Otherwise
		// the image type stays Zero.
		var name = LocalizedStrings.Get("CLEAR_GROUPS_DEFAULT_NAME_title")
			.DuplicateName(Collection.Select(m => m.Name), n => n);

		if (int.TryParse(name.LastOrDefault().ToString(), out var imageType))
		{
			clearGroup.ImageType = (ImageType)imageType;
		}

		clearGroup.Name = name;
		clearGroup.ToggleTimelineTarget(OutputDestination.Announcement);
		clearGroup.ToggleTimelineTarget(OutputDestination.Presentation);
		clearGroup.ClearNextSlide = true;
		AddClearGroup(clearGroup);
	}

	public void AddClearGroup(ClearGroup clearGroup)
	{
		// Appends at the end as its own finalized undo step.
		InsertClearGroup(clearGroup, Collection.Count, true);
	}

	private void InsertClearGroup(ClearGroup clearGroup, int index, bool autoFinalize = false)
	{
		// DoAdd serves as both the first action and the redo, so on redo the name is deduplicated
		// again against whatever names exist then.
		void DoAdd()
		{
			clearGroup.DataModified += OnDataModified;
			clearGroup.UndoStack = UndoStack;
			clearGroup.Name = clearGroup.Name
				.DuplicateName(Collection.Select(m => m.Name), n => n);
			// The clamp keeps a stale or out-of-range index within the valid insertion range.
			Collection.Insert(Collection.ClampIndexExclusive(index), clearGroup);
		}
		void DoRemove() => RemoveClearGroup(clearGroup);
		DoAdd();
		UndoStack.Commit(UndoActionTypes.ClearGroupAdd.ToAction(), DoRemove, DoAdd, autoFinalize: autoFinalize);
	}

	public void InsertClearGroups(IEnumerable<ClearGroup> clearGroups, int index)
	{
		if (clearGroups == null)
		{
			return;
		}
		// Begin and End wrap the inserts so undo reverts them all as one step. index++ keeps the
		// input order, placing items at index, index+1, and so on.
		UndoStack.BeginCommit(UndoActionTypes.ClearGroupAdd.ToAction());
		clearGroups.ForEach(m => InsertClearGroup(m, index++, false));
		UndoStack.EndCommit(autoFinalize: true);
	}

	public void RemoveClearGroup(ClearGroup clearGroup)
	{
		RemoveClearGroups(clearGroup.ToEnumerable());
	}

	public void RemoveClearGroups(IEnumerable<ClearGroup> clearGroups)
	{
		// Items are keyed by their current index, so duplicate input items, or two items not in
		// the list (both -1), throw on the duplicate key.
		var itemIndices = clearGroups
			.ToDictionary(m => Collection.IndexOf(m), i => i)
			.OrderBy(m => m.Key)
			.ToArray();

		void DoRemove()
		{
			// Removing from the highest index down keeps lower indices valid. For indices 1 and 3,
			// index 3 goes first, so index 1 still points at its item.
			itemIndices
				.OrderByDescending(m => m.Key)
				.ForEach(m =>
				{
					m.Value.DataModified -= OnDataModified;
					var i = Collection.ElementAtOrDefault(m.Key);
					if (i is not null) Collection.Remove(i);
				});
		}

		DoRemove();

		UndoStack.Commit(UndoActionTypes.ClearGroupRemove.ToAction(), () =>
		{
			// Undo reinserts in ascending order, so each item returns to its original slot: 1
			// first, then 3.
			itemIndices.ForEach(m =>
			{
				m.Value.DataModified += OnDataModified;
				Collection.Insert(m.Key, m.Value);
			});
		}, DoRemove, autoFinalize: true);
	}

	public ClearGroupsDocument Serialize() => new()
	{
		ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
		Groups = { Collection.Select(c => c.Serialize()) }
	};

	/// <summary>
	/// The base implementation is not called; every collection change only raises DataModified.
	/// </summary>
	protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
	{
		OnDataModified();
	}

	private void OnDataModified()
	{
		DataModified?.Invoke();
	}

	public new void DraggedFrom(IEnumerable<ClearGroup> items) { }

	public new void DroppedInto(IEnumerable<ClearGroup> items, int index, bool isCopy)
	{
		UndoStack.BeginCommit(UndoActionTypes.ClearGroupMove.ToAction());
		// A copy inserts clones and leaves the dragged originals in place; the whole drop is a
		// single undo step.
		items = isCopy
			? items.CloneItems()
			: items;
		InsertClearGroups(items, index);
		UndoStack.EndCommit(autoFinalize: true);
	}

	public new void MoveTo(IEnumerable<ClearGroup> items, int index)
	{
		var firstItem = items.FirstOrDefault();
		var origIndex = firstItem is null ? -1 : Collection.IndexOf(firstItem);
		// When the item moves toward the front, its old index is shifted by one so undo lands it
		// back. Moving from 5 to 2 makes undo call MoveTo with 6. A missing item gives -1.
		if (origIndex > index) origIndex++;
		Collection.MoveTo(items, index);
		UndoStack.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ClearGroupMove), () => MoveTo(items, origIndex), () => MoveTo(items, index), autoFinalize: true);
	}

	public new void CutFrom(IEnumerable<ClearGroup> items)
	{
		RemoveClearGroups(items);
	}

	public new void PasteInto(IEnumerable<ClearGroup> items, int index)
	{
		InsertClearGroups(items, index);
	}

	/// <summary>
	/// Saving here only raises DataModified.
	/// </summary>
	internal void Save()
	{
		OnDataModified();
	}

	public IDocument? GetDocument()
	{
		if (_syncer is null) return null;
		// Wraps a full snapshot of the current document with the syncer's id; returns null before
		// setup or after teardown.
		var snapshot = _syncer.Document.ExportFullSnapshot();
		return new Pro.CoreApplication.Document.Intrinsic.ClearGroupsDocument(snapshot, _syncer.Id);
	}

	/// <summary>
	/// Guid.Empty whenever no syncer exists.
	/// </summary>
	public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
