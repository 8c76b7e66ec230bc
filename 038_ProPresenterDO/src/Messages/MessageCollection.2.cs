/*
 * Keeps an observable list of Message objects in step with a workspace's message documents and
 * records user edits on an undo stack. When the workspace path registration fires,
 * SetupDocumentSyncer creates a remote intrinsic syncer and a local syncer, and Bind joins this
 * list to a merged collection built from both, copying changes in each direction on the UI
 * scheduler. TeardownDocumentSyncerAsync releases both syncers and empties the list. Insert and
 * remove methods hook each message's events so that data, token and name changes surface as this
 * collection's events, and they register inverse actions on the undo stack. Theme changes make
 * every message re-resolve its template.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO;
using Pro.DO.Application;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Persistence;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Workspaces;
using Pro.CoreApplication.Document;
using IDocument = Pro.CoreApplication.Document.IDocument;

namespace ProPresenter.DO.Messages {
	/// <summary>
	/// Collection of messages.
	/// </summary>
	[AsyncDisposable(nameof(_syncer), nameof(_localSyncer), nameof(_workspaceDisposables), nameof(_changeDirectoryRegistration), nameof(_themeSubscription))]
	public partial class MessageCollection : ImmutableObservableCollection<Message>, IDragDropCollection<Message>, ICutPasteCollection<Message>, IDocumentProvider, IAsyncDisposable {
		#region Fields 

		/// <summary>
		/// Passed to every Message created here and watched for data and collection changes.
		/// </summary>
		private readonly IThemeCollection _themes;
		private readonly IUiScheduler _uiScheduler;
		private readonly IProPresenterDOFactoryProvider _factoryProvider;
		private readonly ILocalDocumentSyncerFactory _localDocumentSyncerFactory;
		/// <summary>
		/// Its callbacks tear the syncers down and set them up again whenever the workspace path
		/// changes.
		/// </summary>
		private readonly IDisposable _changeDirectoryRegistration;
		private readonly IDisposable _themeSubscription;
		/// <summary>
		/// Null before setup and after teardown; GetDocument and DocumentId check for that.
		/// </summary>
		private IEntityDocumentSyncer<IMessageDocumentDoc> _syncer;
		private ILocalDocumentSyncer<IMessageLocalDocumentDoc> _localSyncer;
		/// <summary>
		/// Also held in _workspaceDisposables, which is what actually disposes it during teardown.
		/// </summary>
		private IDisposable _changeSubscription;
		private IDisposable _localChangeSubscription;
		/// <summary>
		/// Starts empty so that a teardown before any setup still has a collection to dispose.
		/// </summary>
		private DisposableCollection _workspaceDisposables = DisposableCollection.Create();
		#endregion Fields

		#region Properties

		/// <summary> Gets the undo stack </summary>
		public UndoStack UndoStack { get; } = new UndoStack();

		/// <summary>
		/// When true, changes to a message's token collection do not raise TokensChanged.
		/// </summary>
		public bool IgnoreTokenChanges { get; set; }

		#endregion Properties

		#region Constructors 

		/// <summary>
		/// Create a new message collection.
		/// </summary>
		public MessageCollection(IThemeCollection themes, IFlagService flagService, IUiScheduler uiScheduler, IProPresenterDOFactoryProvider factoryProvider, ILocalDocumentSyncerFactory localDocumentSyncerFactory, IWorkspacePathProvider workspacePathProvider) {
			_themes = themes;
			_uiScheduler = uiScheduler;
			_factoryProvider = factoryProvider;
			_localDocumentSyncerFactory = localDocumentSyncerFactory;

			// Teardown is passed first and setup second; setup receives the configuration path,
			// which it forwards through LocationChanged.
			_changeDirectoryRegistration = workspacePathProvider.RegisterChange(TeardownDocumentSyncerAsync, SetupDocumentSyncer);
			// Theme data edits and theme add/remove events are merged into one Unit stream and
			// handled on the UI scheduler.
			_themeSubscription = Observable.FromEvent<Action<Theme, TemplateSlide>, Unit>(
				                                handler => (_, _) => handler(Unit.Default),
				                                h => themes.ThemeDataModified += h,
				                                h => themes.ThemeDataModified -= h
			                                )
				                     .Merge(Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
					                            h => themes.CollectionChanged += h,
					                            h => themes.CollectionChanged -= h
				                            )
				                                      .Select(_ => Unit.Default))
				                     .ObserveOn(uiScheduler.Scheduler)
				                     .Subscribe(_ => {
					                     // Runs on the UI scheduler, so every message refreshes
					                     // its template against the current themes.
					                     Collection.ForEach(m => m.RefreshUnresolvedTemplate());
				                     });
			// Any insert, remove or move in the list raises DataModified.
			CollectionChanged += (s, e) => OnDataModified();
		}
		#endregion Constructors

		#region Methods 

		/// <summary>
		/// Fields are cleared and a fresh disposable collection installed before any await, so
		/// nothing can reach a syncer while it is being disposed. Messages are purged only after
		/// both syncers are gone.
		/// </summary>
		/// <summary>
		/// Releases the document syncers (and with them this workspace's messages).
		/// </summary>
		public async ValueTask DisposeAsync() => await TeardownDocumentSyncerAsync();

		private async Task TeardownDocumentSyncerAsync() {
			var syncer = _syncer;
			var localSyncer = _localSyncer;
			var workspaceDisposables = _workspaceDisposables;
			_syncer = null;
			_localSyncer = null;
			_changeSubscription = null;
			_localChangeSubscription = null;
			_workspaceDisposables = DisposableCollection.Create();
			// Ends the two undo-clearing subscriptions created in SetupDocumentSyncer.
			workspaceDisposables.Dispose();
			if (syncer is not null) {
				await syncer.DisposeAsync();
			}
			if (localSyncer is not null) {
				await localSyncer.DisposeAsync();
			}
			PurgeWorkspaceData();
		}

		/// <summary>
		/// Removals run inside the undo stack's ignore context and the stack is then cleared, so no
		/// undo entries remain for the previous workspace's messages.
		/// </summary>
		private void PurgeWorkspaceData() {
			using (UndoStack.StartIgnoreContext()) {
				Collection.ForEach(RemoveMessage);
				UndoStack.Clear();
			}
		}

		private ObjectBinder<MessageCollection, IMergedCollection<IMergedMessage>> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IComplexCollection<IMessage> remoteMessages, IComplexCollection<ILocalMessage> localMessages) {
			// The merged collection combines the remote and local message collections; messages
			// and merged entities are matched by message ID against entity Uuid.
			IMergedCollection<IMergedMessage> mergedCollection = mergedEntityFactory.CreateMessageCollection(remoteMessages, localMessages);
			var binder = new ObjectBinder<MessageCollection, IMergedCollection<IMergedMessage>>(this, mergedCollection);
			binder.Bind<IImmutableObservableCollection<Message>, IReadOnlyList<IMergedMessage>>(
				left => left.WhenCollectionChanges(),
				right => right.WhenCollectionChanges,
				(left, right) => {
					// For each message with no matching entity, a merged entity is created, bound
					// to the message and initialized from it, and the binder's lifetime is tied to
					// the entity.
					right.SynchronizeFrom(left.Collection, (m, e) => m.ID == e.Uuid.Value, m => {
						IMergedMessage e = mergedEntityFactory.CreateMergedMessage(m.ID);
						IReadOnlyObjectBinder<Message, IMergedMessage> binder = m.Bind(scheduler, entityFactory, mergedEntityFactory, e);
						binder.InitializeRightFromLeft();
						e.RegisterLinkedDisposable(binder);
						return e;
					});
				},
				(right, left) => {
					// Each new entity gets a fresh Message initialized from it and hooked like
					// InsertMessage does, but here nothing is committed to the undo stack and
					// names are not deduplicated.
					CollectionHelper.SynchronizeTo(right.Items, left, (e, m) => m.ID == e.Uuid.Value, (e, i) => {
							Message m = new Message(_factoryProvider.EventPublisher, _themes);
							IReadOnlyObjectBinder<Message, IMergedMessage> binder = m.Bind(scheduler, entityFactory, mergedEntityFactory, e);
							binder.InitializeLeftFromRight();
							e.RegisterLinkedDisposable(binder);
							m.DataModified += left.OnDataModified;
							m.Tokens.CollectionChanged += left.Tokens_CollectionChanged;
							m.PropertyChanged += left.Message_PropertyChanged;
							m.UndoStack = left.UndoStack;
							left.Collection.Insert(i, m);
						}, left.Collection.Move, i => { 
							// ElementAtOrDefault gives null for an index past the end, in which
							// case nothing is removed.
							Message m = left.ElementAtOrDefault(i);
							if (m is not null) {
								m.DataModified -= left.OnDataModified;
								m.Tokens.CollectionChanged -= left.Tokens_CollectionChanged;
								m.PropertyChanged -= left.Message_PropertyChanged;
								left.Collection.Remove(m);
							}
						}
					);
				},
				scheduler: scheduler.Scheduler
			);
			// The merged collection is disposed together with the binder.
			binder.RegisterChildDisposable(() => mergedCollection);
			return binder;
		}

		/// <summary>
		/// The remote document supplies the remote messages and the local syncer's document the
		/// local ones; both feed Bind.
		/// </summary>
		private void SetupDocumentSyncer(string configurationPath) {
			var localMessageSyncer = _localDocumentSyncerFactory.CreateMessages();
			_syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IMessageDocumentDoc>(
				IntrinsicDocumentType.Messages,
				doc => Bind(_uiScheduler, _factoryProvider.EntityFactory, _factoryProvider.MergedEntityFactory, doc.Messages, localMessageSyncer.Document.Messages),
				false
			);
			_changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _uiScheduler);
			_localChangeSubscription = localMessageSyncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _uiScheduler);
			_localSyncer = localMessageSyncer;
			// Gathering both subscriptions here lets teardown end them by disposing a single
			// collection.
			_workspaceDisposables = DisposableCollection.Create(_changeSubscription, _localChangeSubscription);
			// Raised only after both syncers and subscriptions are in place.
			LocationChanged?.Invoke(configurationPath);
		}


		/// <summary>
		/// Add a new empty message to the end of the library.
		/// </summary>
		/// <param name="name">The name of the new message.</param>
		/// <param name="isVisibleOnNetwork">Whether the message should be visible when rendered on the network.</param>
		/// <returns>The new message.</returns>
		public Message AddNewMessage(string name = "", bool isVisibleOnNetwork = false) {
			// Goes through AddMessage and InsertMessage at the end of the list, so the given name
			// may be changed to avoid a duplicate.
			Message estimatedMessage = new Message(_factoryProvider.EventPublisher, _themes) { Name = name, IsVisibleOnNetwork = isVisibleOnNetwork };
			return AddMessage(estimatedMessage);
		}

		public Message AddMessage(Message message) {
			InsertMessage(message, Count);
			return message;
		}

		/// <summary>
		/// Add a message to the collection at the specified index.
		/// </summary>
		/// <param name="message">The message to insert.</param>
		/// <param name="index">The position to insert the message.</param>
		public void InsertMessage(Message message, int index) {
			// The same closure runs now and again as the redo action, so redo re-attaches the
			// handlers, re-derives the name and reinserts at the original index.
			Action insertMessage = () => {
				message.DataModified += OnDataModified;
				message.UndoStack = UndoStack;
				message.Tokens.CollectionChanged += Tokens_CollectionChanged;
				message.PropertyChanged += Message_PropertyChanged;
				message.Name = message.Name.DuplicateName(Collection, m => m.Name);
				Collection.Insert(index, message);
			};
			insertMessage();
			// Undo calls RemoveMessage for this message.
			UndoStack?.Commit(UndoActionTypes.MessageAdd.ToAction(), () => RemoveMessage(message), insertMessage);
		}

		private void OnInsert(IEnumerable<Message> messages, int index) {
			if (messages == null) {
				return;
			}
			// Inserts are grouped in one commit; the index increments so order is kept, e.g.
			// inserting A and B at 2 puts A at 2 and B at 3.
			UndoStack?.BeginCommit(UndoActionTypes.MessageAdd.ToAction());
			messages.ForEach(m => InsertMessage(m, index++));
			UndoStack?.EndCommit();
		}

		/// <summary>
		/// Remove a message from the collection.
		/// </summary>
		/// <param name="message">The message to remove.</param>
		public void RemoveMessage(Message message) {
			RemoveMessages(message.ToEnumerable());
		}

		/// <summary>
		/// Remove a group of messages from the collection.
		/// </summary>
		/// <param name="messages">The messages to remove.</param>
		public void RemoveMessages(IEnumerable<Message> messages) {
			// Keys are current list positions, sorted ascending; a message not in the list gets
			// key -1, and ToDictionary throws if two keys collide.
			KeyValuePair<int, Message>[] itemIndices = messages.ToDictionary(m => Collection.IndexOf(m), i => i)
			                                                   .OrderBy(m => m.Key)
			                                                   .ToArray();
			Action removeMessages = () => {
				// Removing from the highest index first keeps lower indices valid, e.g. for keys 1
				// and 3, index 3 goes before index 1; the element currently at each index is what
				// gets removed.
				itemIndices
					.Reverse()
					.ForEach(m => {
						// Only DataModified is detached; the token and property handlers stay
						// attached.
						m.Value.DataModified -= OnDataModified;
						Message message = Collection.ElementAtOrDefault(m.Key);
						if (message is not null) {
							Collection.Remove(message);
						}
					});
			};
			removeMessages();
			UndoStack?.Commit(UndoActionTypes.MessageRemove.ToAction(), () => {
				// Undo reinserts in ascending key order, so keys 1 then 3 each land back at their
				// original position.
				itemIndices.ForEach(m => {
					m.Value.DataModified += OnDataModified;
					Collection.Insert(m.Key, m.Value);
				});
			}, removeMessages);
		}

		#endregion Methods

		#region Events

		/// <summary>
		/// Indicates that the data in the collection was modified.
		/// </summary>
		public event Action DataModified;

		/// <summary>
		/// Indicates that the tokens in the messages in the collection changed.
		/// </summary>
		public event Action TokensChanged;

		/// <summary>
		/// Indicates that the name of a message in the collection changed.
		/// </summary>
		public event Action<Message> NameChanged;
		public event Action<string> LocationChanged;

		#endregion Events

		#region Event Handlers

		private void Message_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Only the "Name" property raises NameChanged; a null property name counts as no
			// match.
			if (e.PropertyName?.Equals("Name") ?? false) {
				if (sender is Message message) {
					NameChanged?.Invoke(message);
				}
			}
		}

		private void Tokens_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (!IgnoreTokenChanges) {
				TokensChanged?.Invoke();
			}
		}
		#endregion Event Handlers

		/// <summary>
		/// Messages are serialized in list order, with ProPresenter application info attached.
		/// </summary>
		public MessageDocument Serialize() {
			MessageDocument document = new MessageDocument() { ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize() };
			document.Messages.AddRange(this.Select(m => m.Serialize()));
			return document;
		}

		private void OnDataModified() {
			DataModified?.Invoke();
		}

		/// <summary>
		/// Only raises DataModified; writing anything out is left to its subscribers.
		/// </summary>
		internal void Save() {
			OnDataModified();
		}

		int IDragDropCollection<Message>.IndexOf(Message item) {
			return Collection.IndexOf(item);
		}

		void IDragDropCollection<Message>.DraggedFrom(IEnumerable<Message> items) {
		}

		public void DroppedInto(IEnumerable<Message> items, int index, bool isCopy) {
			UndoStack?.BeginCommit(UndoActionTypes.MessageAdd.ToAction());
			// When isCopy, clones are inserted and the dragged originals stay where they are;
			// everything sits between one BeginCommit and EndCommit pair.
			items = isCopy ? items.CloneItems() : items;
			OnInsert(items, index);
			UndoStack?.EndCommit();
		}

		/// <summary>
		/// Moves are not recorded on the undo stack.
		/// </summary>
		public void MoveTo(IEnumerable<Message> items, int index) {
			Collection.MoveTo(items, index);
		}

		public void CutFrom(IEnumerable<Message> items) {
			// The sequence is materialized first, so it is enumerated once before anything is
			// removed.
			RemoveMessages(items.ToArray());
		}

		public void PasteInto(IEnumerable<Message> items, int index) {
			// Each pasted message gets its own undo commit, unlike the grouped insert used for
			// drops.
			foreach (Message message in items) {
				InsertMessage(message, index++);
			}
		}

		/// <inheritdoc />
		public IDocument GetDocument() {
			// Returns null while no syncer exists; otherwise a full snapshot of the remote
			// document with the syncer's id.
			return _syncer is null ? null : new MessagesDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
		}

		/// <summary>
		/// Guid.Empty while no syncer is set up.
		/// </summary>
		public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
	}
}
