/*
 * Keeps the ordered list of prop groups, ties it to a persisted props document through a syncer,
 * and records group edits on one shared undo stack. The change-directory prompt drives the
 * syncer's life: SetupDocumentSyncer creates it and TeardownDocumentSyncerAsync disposes it,
 * empties the list and wipes undo history. Collection changes, a group's DataModified and
 * SelectedTransition changes all go through OnDataModified, which raises DataModified and
 * publishes PropsUpdated. Each insert or remove commits an undo entry whose callbacks call back
 * into these same methods. Batch operations wrap the individual commits in BeginCommit/EndCommit.
 */
using System.Collections.Specialized;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Events.Subscription;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using Pro.CoreApplication.Document;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.Localization.Services;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Props;

[AsyncDisposable(
	nameof(_syncer),
	nameof(_changeSubscription),
	nameof(_changeDirectoryRegistration)
)]
public partial class PropGroupCollection
	: ImmutableObservableCollection<IPropGroup>,
		IPropGroupCollection,
		IDocumentProvider
{
	private readonly IApplicationEventPublisher _eventPublisher;
	private readonly IApp _app;
	private readonly ILocalization _localization;
	private readonly ITransitionDescriptionCollection _transitionDescriptions;
	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private readonly IUiScheduler _uiScheduler;
	private readonly IDisposable _changeDirectoryRegistration;
	private TransitionParameters? _selectedTransition;

	/// <summary>
	/// Returns null while no syncer is set up; otherwise wraps a full snapshot of the synced
	/// document with the syncer's Id.
	/// </summary>
	public IDocument? GetDocument()
	{
		if (_syncer == null)
		{
			return null;
		}

		return new Pro.CoreApplication.Document.Intrinsic.PropsDocument(
			_syncer.Document.ExportFullSnapshot(),
			_syncer.Id
		);
	}

	/// <summary>
	/// Guid.Empty stands for "no document" between teardown and the next setup.
	/// </summary>
	public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

	public TransitionParameters? SelectedTransition
	{
		get => _selectedTransition;
		// Passing OnDataModified means a transition change notifies listeners the same way a
		// collection edit does.
		set => SetValue(nameof(SelectedTransition), ref _selectedTransition, value, OnDataModified);
	}

	public event Action? DataModified;
	public event Action? TargetDirectoryChanged;

	public UndoStack UndoStack { get; } = new();
	private IEntityDocumentSyncer<IPropDocumentDoc>? _syncer;
	private IDisposable? _changeSubscription;

	public PropGroupCollection(
		IApplicationEventPublisher eventPublisher,
		IApp app,
		ILocalization localization,
		ITransitionDescriptionCollection transitionDescriptions,
		IProPresenterDOFactoryProvider factoryProvider,
		IFlagService flagService,
		IUiScheduler uiScheduler,
		IChangeDirectoryPrompt changeDirectoryPrompt
	)
	{
		_eventPublisher = eventPublisher;
		_app = app;
		_localization = localization;
		_transitionDescriptions = transitionDescriptions;
		_factoryProvider = factoryProvider;
		_uiScheduler = uiScheduler;

		// The registration is disposed along with the syncer and change subscription, as listed in
		// the AsyncDisposable attribute.
		_changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(
			new ChangeDirectoryListener(
				TeardownDocumentSyncerAsync,
				SetupDocumentSyncer
			)
		);
	}

	private async Task TeardownDocumentSyncerAsync()
	{
		var oldSyncer = _syncer;
		var oldChangeSubscription = _changeSubscription;
		// The fields are cleared before the awaited disposal, so GetDocument and DocumentId
		// already report no document while disposal runs.
		_syncer = null;
		_changeSubscription = null;
		oldChangeSubscription?.Dispose();
		if (oldSyncer is not null)
		{
			await oldSyncer.DisposeAsync();
		}

		// Clearing inside the ignore context keeps the removals off the undo stack, and Clear then
		// drops earlier entries that refer to the removed groups.
		using (UndoStack.StartIgnoreContext())
		{
			SelectedTransition = null;
			RemoveGroups(Collection, true);
			UndoStack.Clear();
		}
	}

	private void SetupDocumentSyncer()
	{
		// The Bind callback receives the synced document and binds it to this collection.
		_syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IPropDocumentDoc>(
			IntrinsicDocumentType.Props,
			doc => Bind(_uiScheduler, _app, _factoryProvider, _localization, this, doc)
		);

		// Any change on the synced document clears the local undo stack.
		_changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(
			UndoStack,
			_uiScheduler
		);

		TargetDirectoryChanged?.Invoke();
	}

	public void AddDefault()
	{
		AddGroup(
			new PropGroup(_eventPublisher, _app, _localization, _factoryProvider, _transitionDescriptions)
			{
				Name = _localization.Get("PROP_COLLECTION_DEFAULT_name")
			}
		);
	}

	public Pro.SerializationInterop.RVProtoData.PropDocument Serialize()
	{
		var document = new Pro.SerializationInterop.RVProtoData.PropDocument
		{
			ApplicationInfo = new Pro.DO.Application.ApplicationData(
				Pro.DO.Application.ApplicationType.ProPresenter
			).Serialize()
		};
		document.Transition = SelectedTransition?.Serialize();
		// NonNull drops groups whose Serialize returns null, while cues from every group are
		// flattened into one list.
		document.PropCollections.AddRange(Collection.Select(c => c.Serialize()).NonNull());
		document.Cues.AddRange(Collection.SelectMany(g => g).Select(c => c.Serialize()));
		return document;
	}

	private void SyncedDataCleared(Pro.Serialization.DataManagement.DataClearSource dataClearSource)
	{
		// Only a clear that originates from this side resets the list; other sources are ignored
		// here. The reset leaves one default-named group.
		if (dataClearSource == Pro.Serialization.DataManagement.DataClearSource.Self)
		{
			using (UndoStack.StartIgnoreContext())
			{
				SelectedTransition = null;
				RemoveGroups(Collection, true);
				AddDefault();
			}
		}
	}

	protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
	{
		base.OnCollectionChanged(e);
		OnDataModified();
	}

	private void OnDataModified()
	{
		DataModified?.Invoke();
		_eventPublisher.Publish(new PropsUpdated());
	}

	public IPropGroup AddGroup()
	{
		var g = new PropGroup(_eventPublisher, _app, _localization, _factoryProvider, _transitionDescriptions)
		{
			Name = _localization.Get("PROP_COLLECTION_ADD_name").DuplicateName(Collection.Select(g => g.Name), n => n)
		};

		AddGroup(g);
		return g;
	}

	public void AddGroup(IPropGroup group)
	{
		InsertGroup(group, Collection.Count);
	}

	public void InsertGroup(IPropGroup group, int index, bool isReversible = true)
	{
		// DoIt serves as both the first insert and the redo action, so each run subscribes
		// OnDataModified again and reassigns the shared UndoStack. The index is clamped to the
		// collection's bounds.
		void DoIt()
		{
			group.DataModified += OnDataModified;
			group.UndoStack = UndoStack;
			Collection.Insert(Collection.ClampIndexExclusive(index), group);
		}

		DoIt();

		if (isReversible)
		{
			// This callback will be triggered when the user presses the Undo key combination
			void UndoIt()
			{
				RemoveGroup(group);
			}

			UndoStack?.Commit(UndoActionTypes.AddPropGroup.ToAction(), UndoIt, DoIt, null, null, false);
		}
	}

	public void InsertGroups(IEnumerable<IPropGroup>? groups, int index)
	{
		if (groups == null) return;

		UndoStack?.BeginCommit(UndoActionTypes.AddPropGroup.ToAction());
		// index++ keeps the batch in its given order: inserting [A, B] at 2 puts A at 2 and B at
		// 3.
		groups.ForEach(m => InsertGroup(m, index++));
		UndoStack?.EndCommit();
	}

	public void RemoveGroup(IPropGroup group, bool isReversible = true)
	{
		RemoveGroups(group.ToEnumerable(), isReversible);
	}

	public void DraggedFrom(IEnumerable<IPropGroup> items)
	{
		RemoveGroups(items, true);
	}

	public void DroppedInto(IEnumerable<IPropGroup> items, int index, bool isCopy)
	{
		UndoStack?.BeginCommit(UndoActionTypes.MovePropGroup.ToAction());
		// A copy inserts clones; otherwise the same instances are inserted.
		items = isCopy ? items.CloneItems() : items;
		InsertGroups(items, index);
		UndoStack?.EndCommit();
	}

	public void MoveTo(IEnumerable<IPropGroup> items, int index)
	{
		// The undo target is shifted by one when moving toward the front. For example, moving from
		// 5 to 2 makes origIndex 6, which the undo callback then passes to MoveTo.
		var origIndex = Collection.IndexOf(items.First());
		if (origIndex > index) origIndex++;

		// ReSharper disable once AccessToModifiedClosure
		Collection.MoveTo(items, index);
		UndoStack?.Commit(
			new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MovePropGroup),
			() => MoveTo(items, origIndex),
			() => MoveTo(items, index),
			null,
			null,
			true
		);
	}

	public void CutFrom(IEnumerable<IPropGroup> items)
	{
		// OfType filters out any null entries before removal.
		RemoveGroups(items.OfType<IPropGroup>(), true);
	}

	public void PasteInto(IEnumerable<IPropGroup> items, int index)
	{
		InsertGroups(items.OfType<IPropGroup>(), index);
	}
}
