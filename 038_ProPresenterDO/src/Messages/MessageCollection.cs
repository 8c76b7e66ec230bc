/*
 * Keeps an observable list of Message objects in two-way sync with a remote entity document and a
 * local document for the current workspace, and rebuilds that link whenever the workspace path
 * changes. On each change, the old syncers and subscriptions are disposed and every message is
 * purged. New syncers then call Bind, which merges remote and local messages and mirrors them into
 * Collection through a keyed list binding. Edits made through the add, insert, remove, drag-drop
 * and cut-paste members go onto one shared UndoStack. Per-message DataModified, token and name
 * events are relayed as collection-level events, and theme changes refresh unresolved templates on
 * all loaded messages.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Localization;
using Pro.Localization;
using Pro.CoreApplication;

using Pro.DO.Utility;
using System.Reactive.Linq;
using System.Reactive;
using Pro.Entity;
using Pro.Common.Dispatcher;
using Pro.Entity.Persistence;
using System.Threading.Tasks;
using System.Reactive.Concurrency;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using ProPresenter.DO.DependencyInjection;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.Entity.Collections;
using Pro.Common.ObjectBinding;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Strings;
using Pro.Common.Utility;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Templates;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Workspaces;
using Pro.Entity.Merged.Factory;

using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.Messages
{
	/// <summary>
	/// A collection of messages.
	/// </summary>
	[AsyncDisposable(
		nameof(_syncer),
		nameof(_localSyncer),
		nameof(_workspaceDisposables),
		nameof(_changeDirectoryRegistration),
		nameof(_themeSubscription)
	)]
	public partial class MessageCollection : ImmutableObservableCollection<Message>, IDragDropCollection<Message>, ICutPasteCollection<Message>, IDocumentProvider
	{
		#region Fields

		/// <summary>
		/// Handed to every new Message and watched by the theme subscription so failed templates
		/// can be refreshed.
		/// </summary>
		private readonly IThemeCollection _themes;
		private readonly IUiScheduler _uiScheduler;
		private readonly IProPresenterDOFactoryProvider _factoryProvider;
		private readonly ILocalDocumentSyncerFactory _localDocumentSyncerFactory;
		private readonly IDisposable _changeDirectoryRegistration;
		private readonly IDisposable _themeSubscription;
		/// <summary>
		/// Null until SetupDocumentSyncer runs and again after teardown; GetDocument and DocumentId
		/// read it to tell whether a workspace is loaded.
		/// </summary>
		private IEntityDocumentSyncer<IMessageDocumentDoc>? _syncer;
		private ILocalDocumentSyncer<IMessageLocalDocumentDoc>? _localSyncer;
		private IDisposable? _changeSubscription;
		private IDisposable? _localChangeSubscription;
		/// <summary>
		/// Holds the two undo-clearing subscriptions of the current workspace so teardown can
		/// dispose them as one unit.
		/// </summary>
		private DisposableCollection _workspaceDisposables = DisposableCollection.Create();

		#endregion

		#region Binding

		/// <summary>
		/// Merges the remote and local message collections and binds Collection to the result,
		/// matching messages to entities by ID against Uuid. The insert and remove hooks attach and
		/// detach the same handlers as InsertMessage, but they neither rename nor record undo, so
		/// document-driven changes never reach the UndoStack.
		/// </summary>
		ObjectBinder<MessageCollection, IMergedCollection<IMergedMessage>> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IComplexCollection<IMessage> remoteMessages, IComplexCollection<ILocalMessage> localMessages)
		{
			IMergedCollection<IMergedMessage> mergedMessages = mergedEntityFactory.CreateCollection(remoteMessages, localMessages);

			var binder = new ObjectBinder<MessageCollection, IMergedCollection<IMergedMessage>>(this, mergedMessages);

			var messages = new KeyedListBinding<Message, IMergedMessage>(
				message => message.ID,
				entity => entity.Uuid.Value,
				(message, entity) => message.Bind(scheduler, entityFactory, mergedEntityFactory, entity),
				message => mergedEntityFactory.Create(message.ID),
				_ => new Message(_factoryProvider.EventPublisher, _themes),
				(message, index) =>
				{
					message.DataModified += OnDataModified;
					message.Tokens.CollectionChanged += Tokens_CollectionChanged;
					message.PropertyChanged += Message_PropertyChanged;
					message.UndoStack = UndoStack;
					Collection.Insert(index, message);
				},
				Collection.Move,
				message =>
				{
					message.DataModified -= OnDataModified;
					message.Tokens.CollectionChanged -= Tokens_CollectionChanged;
					message.PropertyChanged -= Message_PropertyChanged;
					Collection.Remove(message);
				});

			// Local Collection changes are written to the merged collection and merged changes are
			// applied back to Collection on the UI scheduler; the list binding is disposed with
			// the binder.
			binder.Bind(
				l => l.Collection.WhenCollectionChangeArgs(),
				r => r.WhenCollectionChanges,
				(l, change, r) => messages.Write(l.Collection, change, r),
				(r, l) => messages.Apply(r, l.Collection),
				null,
				scheduler.Scheduler)
				.RegisterChildDisposable(() => messages);

			// The merged collection belongs to this binder and is disposed with it.
			binder.RegisterChildDisposable(() => mergedMessages);

			return binder;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The UndoStack for this message collection
		/// </summary>
		public UndoStack UndoStack
		{
			get;
		} = new UndoStack();

		/// <summary>
		/// While true, token edits inside messages do not raise TokensChanged.
		/// </summary>
		public bool IgnoreTokenChanges
		{
			get;
			set;
		}

		#endregion

		#region Events

		public event Action? DataModified;

		public event Action? TokensChanged;

		public event Action<Message>? NameChanged;

		public event Action<string>? LocationChanged;

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public MessageCollection(
			IThemeCollection themes,
			Pro.Common.FeatureFlag.IFlagService flagService,
			IUiScheduler uiScheduler,
			IProPresenterDOFactoryProvider factoryProvider,
			ILocalDocumentSyncerFactory localDocumentSyncerFactory,
			Pro.DO.IWorkspacePathProvider workspacePathProvider)
		{
			_themes = themes;
			_uiScheduler = uiScheduler;
			_factoryProvider = factoryProvider;
			_localDocumentSyncerFactory = localDocumentSyncerFactory;

			// Teardown and setup callbacks for workspace path changes; setup receives the new
			// configuration path.
			_changeDirectoryRegistration = workspacePathProvider.RegisterChange(
				TeardownDocumentSyncerAsync,
				SetupDocumentSyncer);

			// watch for theme changes that will effect all loaded messages by refreshing any failed template(s)/messages
			_themeSubscription = Observable.Merge(
				Observable.FromEvent<Action<Theme, TemplateSlide>, Unit>(
					handler => (_, _) => handler(Unit.Default),
					handler => themes.ThemeDataModified += handler,
					handler => themes.ThemeDataModified -= handler
				),
				Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
					handler => themes.CollectionChanged += handler,
					handler => themes.CollectionChanged -= handler
				).Select(_ => Unit.Default)
			).ObserveOn(uiScheduler.Scheduler)
			 .Subscribe(_ =>
			 {
				 Collection.ForEach(m => m.RefreshUnresolvedTemplate());
			 });

			// Any change to Collection, including inserts made by the binding, is reported as
			// DataModified.
			CollectionChanged += (s, e) =>
			{
				OnDataModified();
			};
		}

		/// <summary>
		/// The fields are captured and cleared before any await, so GetDocument and DocumentId see
		/// no syncer while the old ones are being disposed. Subscriptions are disposed first, then
		/// both syncers, then messages are purged.
		/// </summary>
		private async Task TeardownDocumentSyncerAsync()
		{
			var syncer = _syncer;
			var localSyncer = _localSyncer;
			var workspaceDisposables = _workspaceDisposables;

			_syncer = null;
			_localSyncer = null;
			_changeSubscription = null;
			_localChangeSubscription = null;
			_workspaceDisposables = DisposableCollection.Create();

			workspaceDisposables.Dispose();

			if (syncer is not null)
				await syncer.DisposeAsync();

			if (localSyncer is not null)
				await localSyncer.DisposeAsync();

			PurgeWorkspaceData();
		}

		private void PurgeWorkspaceData()
		{
			// The ignore context keeps the removals and the clear from becoming undoable entries.
			using (UndoStack.StartIgnoreContext())
			{
				Collection.ForEach(RemoveMessage);

				// clear just to be safe -- we are probably changing workspaces entirely
				UndoStack.Clear();
			}
		}

		/// <summary>
		/// The local syncer is created first because Bind needs its Messages collection when the
		/// intrinsic syncer builds the binder for the remote document.
		/// </summary>
		private void SetupDocumentSyncer(string configurationPath)
		{
			using var _ = StartupProfile.BeginReload("reload_messages");

			var localMessageSyncer = _localDocumentSyncerFactory.CreateMessages();

			_syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer(
				IntrinsicDocumentType.Message,
				doc => Bind(
					_uiScheduler,
					_factoryProvider.EntityFactory,
					_factoryProvider.MergedEntityFactory,
					doc.Messages,
					localMessageSyncer.Document.Messages));

			// respond to both remote and local changes over the lifecycle of the syncer
			_changeSubscription = _syncer.Document.ClearUndoStackWhenChangeHappened(
				UndoStack,
				_uiScheduler,
				RemoteChangeUndo.Explain("MAIN_MENU_VIEW_MESSAGES_title"));

			// Local document changes get the same undo handling as remote ones.
			_localChangeSubscription = localMessageSyncer.Document.ClearUndoStackWhenChangeHappened(
				UndoStack,
				_uiScheduler,
				RemoteChangeUndo.Explain("MAIN_MENU_VIEW_MESSAGES_title"));

			// workspace-bound fields and subscriptions (assigned together)
			_localSyncer = localMessageSyncer;
			_workspaceDisposables = DisposableCollection.Create(_changeSubscription, _localChangeSubscription);

			// Raised only after all workspace fields are assigned, so handlers see a fully set-up
			// collection.
			LocationChanged?.Invoke(configurationPath);
		}

		#region Message Member Methods

		/// <summary>
		/// Adds a new message with the specific name
		/// </summary>
		/// <param name="name">Name of the message</param>
		/// <returns>The message added to the list.</returns>
		public Message AddNewMessage(string name = "", bool isVisibleOnNetwork = false)
		{
			// Built with the same publisher and themes as messages the binding creates.
			Message message = new Message(_factoryProvider.EventPublisher, _themes)
			{
				Name = name,
				IsVisibleOnNetwork = isVisibleOnNetwork
			};
			return AddMessage(message);
		}

		/// <summary>
		/// Adds the given message to the collection.
		/// </summary>
		/// <param name="message">Message to add</param>
		public Message AddMessage(Message message)
		{
			// Appending is inserting at Count.
			InsertMessage(message, Count);
			return message;
		}

		/// <summary>
		/// Inserts the given message into the collection at the specific index
		/// </summary>
		/// <param name="message">Message to add</param>
		/// <param name="index">Index where the message should be added</param>
		public void InsertMessage(Message message, int index)
		{
			// Used for the first insert and again for redo. The name is re-checked against the
			// current names each time, so a redo after another message took the name still yields
			// a distinct one.
			void Insert()
			{
				message.DataModified += OnDataModified;
				message.UndoStack = UndoStack;

				message.Tokens.CollectionChanged += Tokens_CollectionChanged;
				message.PropertyChanged += Message_PropertyChanged;

				message.Name = message.Name.DuplicateName(Collection, m => m.Name);

				Collection.Insert(index, message);
			}

			Insert();
			// Undo goes through RemoveMessage, which also detaches DataModified.
			UndoStack?.Commit(UndoActionTypes.MessageAdd.ToAction(), () => RemoveMessage(message), Insert);
		}

		/// <summary>
		/// Groups several inserts into one undo entry; index++ keeps input order, e.g. A and B
		/// dropped at 2 land at 2 and 3. A null sequence does nothing.
		/// </summary>
		private void OnInsert(IEnumerable<Message> messages, int index)
		{
			if (messages == null) return;
			UndoStack?.BeginCommit(UndoActionTypes.MessageAdd.ToAction());
			messages.ForEach(m => InsertMessage(m, index++));
			UndoStack?.EndCommit();
		}

		/// <summary>
		/// Removes the given message from the collection.
		/// </summary>
		/// <param name="message">The message to remove</param>
		public void RemoveMessage(Message message)
		{
			RemoveMessages(message.ToEnumerable());
		}

		/// <summary>
		/// Removes the given collection of messages from the collection.
		/// </summary>
		/// <param name="messages">The messages to remove</param>
		public void RemoveMessages(IEnumerable<Message> messages)
		{
			// Maps each message's current index to the message, sorted ascending. ToDictionary
			// throws if the same message appears twice or if two messages are absent (both would
			// have index -1).
			var itemIndices = messages.ToDictionary(m => Collection.IndexOf(m), i => i).OrderBy(m => m.Key).ToArray();

			void Remove()
			{
				// Removing from the highest index down keeps lower indices valid; for indices 1
				// and 3, item 3 goes first, then item 1.
				itemIndices.Reverse().ForEach(m =>
				{
					m.Value.DataModified -= OnDataModified;
					var item = Collection.ElementAtOrDefault(m.Key);
					if (item != null)
					{
						Collection.Remove(item);
					}
				});
			}

			Remove();
			UndoStack?.Commit(UndoActionTypes.MessageRemove.ToAction(), () =>
			{
				// Re-inserting in ascending order restores each message to its old slot: index 1,
				// then index 3.
				itemIndices.ForEach(m =>
				{
					m.Value.DataModified += OnDataModified;
					Collection.Insert(m.Key, m.Value);
				});
			}, Remove);
		}

		private void Message_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// A null property name counts as no match.
			if (e.PropertyName?.Equals(nameof(Message.Name)) ?? false)
			{
				if (sender is Message message)
					NameChanged?.Invoke(message);
			}
		}

		#endregion

		#region Serialization

		private void Tokens_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (!IgnoreTokenChanges)
				TokensChanged?.Invoke();
		}

		/// <summary>
		/// Builds a MessageDocument with application info and each message's serialized form in
		/// collection order.
		/// </summary>
		public MessageDocument Serialize()
		{
			MessageDocument rvData = new MessageDocument
			{
				ApplicationInfo = new Pro.DO.Application.ApplicationData(Pro.DO.Application.ApplicationType.ProPresenter).Serialize(),
			};

			rvData.Messages.AddRange(Collection.Select(m => m.Serialize()));

			return rvData;
		}

		#endregion

		#region Drag Drop

		int IDragDropCollection<Message>.IndexOf(Message item) => Collection.IndexOf(item);

		void IDragDropCollection<Message>.DraggedFrom(IEnumerable<Message> items)
		{
		}

		/// <summary>
		/// When copying, the items are cloned so the dragged originals stay where they are.
		/// </summary>
		public void DroppedInto(IEnumerable<Message> items, int index, bool isCopy)
		{
			UndoStack?.BeginCommit(UndoActionTypes.MessageAdd.ToAction());		// Required so that message "Name" is not dirtied
			items = isCopy ? items.CloneItems() : items;
			OnInsert(items, index);
			UndoStack?.EndCommit();
		}

		/// <summary>
		/// Reordering goes straight to Collection and records no undo entry here.
		/// </summary>
		public void MoveTo(IEnumerable<Message> items, int index)
		{
			Collection.MoveTo(items, index);
		}

		#endregion

		#region Cut, Copy, Paste

		public void CutFrom(IEnumerable<Message> items)
		{
			// The items are copied to an array before removal begins.
			RemoveMessages(items.ToArray());
		}

		/// <summary>
		/// Each insert commits its own undo entry, unlike OnInsert, which groups them into one.
		/// </summary>
		public void PasteInto(IEnumerable<Message> items, int index)
		{
			foreach (var item in items)
			{
				InsertMessage(item, index++);
			}
		}

		#endregion

		#region IPersistenceManager

		private void OnDataModified()
		{
			DataModified?.Invoke();
		}

		/// <summary>
		/// Saving only raises DataModified.
		/// </summary>
		internal void Save()
		{
			OnDataModified();
		}

		#endregion

		#region IDocumentProvider Members

		/// <summary>
		/// Returns null when no workspace syncer exists; otherwise a full snapshot tagged with the
		/// syncer's id.
		/// </summary>
		public IDocument? GetDocument()
		{
			if (_syncer is null)
				return null;

			return new MessagesDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
		}

		/// <summary>
		/// Falls back to Guid.Empty when no workspace is loaded.
		/// </summary>
		public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

		#endregion
	}
}
