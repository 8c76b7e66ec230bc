using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Common.ObjectBinding;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Serialization;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;

namespace ProPresenter.DO.Cues
{
	/// <summary>
	/// Base class for ProPresenter cues
	/// </summary>
	public abstract class ProPresenterCue : Cue, ICloneable<ProPresenterCue>
	{
		private bool _isHidden;

		/// <summary>
		/// The type of cue this instance is
		/// </summary>
		public abstract CueType Type { get; }

		/// <summary>
		/// Loads the actions the cue has not loaded yet; a cue that loads them when bound has
		/// nothing left to load.
		/// </summary>
		public virtual void LoadActions()
		{
		}

		/// <summary>
		/// Creates a new ProPresenter cue
		/// </summary>
		protected ProPresenterCue(bool newID = true) : base(newID)
		{
		}
		
		/// <summary>
		/// The cast throws if an override of Clone returns something that is not a ProPresenterCue.
		/// </summary>
		ProPresenterCue ICloneable<ProPresenterCue>.Clone()
		{
			return (ProPresenterCue) Clone();
		}

		/// <inheritdoc />
		public abstract IReadOnlyObjectBinder<ProPresenterCue, IPlaylistItem> Bind(
			IUiScheduler? scheduler,
			IEntityFactory? entityFactory,
			Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, // also know as summary factory
			IPlaylistItem right);

		/// <inheritdoc />
		public abstract IReadOnlyObjectBinder<ProPresenterCue, IPlaylistNode> Bind(
			IUiScheduler? scheduler,
			IEntityFactory? entityFactory,
			Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, // also know as summary factory
			IPlaylistNode right);

		/// <summary>
		/// Whether the cue is hidden or not.
		/// </summary>
		public bool IsHidden
		{
			get => _isHidden;
			// Passing OnDataModified makes a change to hidden state count as a data change.
			set => SetValue(nameof(IsHidden), ref _isHidden, value, OnDataModified);
		}

		/// <summary>
		/// Deserialize the protobuf portion of the cue
		/// </summary>
		public void ProtoDeserialize(Pro.SerializationInterop.RVProtoData.Cue protoCue, ApplicationData applicationData)
		{
			// Base cue data is read before the subclass hook runs.
			Deserialize(protoCue, applicationData);
			OnDeserialize(protoCue);
		}

		protected virtual void OnDeserialize(Pro.SerializationInterop.RVProtoData.Cue data)
		{
		}

		/// <summary>
		/// Serialize the protobuf portion of the cue
		/// </summary>
		public PlaylistItem? ProtoSerializePlaylistItem()
		{
			// Name is virtual, so subclasses write their display name here. The hook below may
			// replace it.
			var playlistItem = new PlaylistItem()
			{
				Uuid = ID.ToUUID(),
				IsHidden = IsHidden,
				Name = Name
			};
			
			OnProtoSerializePlaylistItem(playlistItem);
			
			return playlistItem;
		}

		/// <summary>
		/// Deserialize the protobuf portion of the playlist item
		/// </summary>
		public void ProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
		{
            // The stored UUID replaces the current ID, so identity survives a save and load.
            ID = playlistItem.Uuid.ToGuid();
			
			IsHidden = playlistItem.IsHidden;
			OnProtoDeserializePlaylistItem(playlistItem, applicationData);
		}

		protected virtual void OnProtoSerializePlaylistItem(PlaylistItem playlistItem)
		{
		}

		protected virtual void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
		{
			// Overrides that skip this base call lose the stored name.
			Name = playlistItem.Name;
		}

        /// <summary>
        /// Binds the id, name and hidden flag of a playlist item to this cue; <paramref name="payload"/>
        /// (when given) binds the item's type and is initialized and disposed with it.
        /// </summary>
        protected ObjectBinder<ProPresenterCue, IPlaylistItem> CreatePlaylistItemBinder(IPlaylistItem right, IReadOnlyObjectBinder? payload)
        {
            var binder = new ObjectBinder<ProPresenterCue, IPlaylistItem>(this, right);
            binder.Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges,
                        (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value);
            binder.Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
                        (l, r) => r.Name.Set(l.Name), (r, l) => l.Name = r.Name.Value);
            binder.Bind(l => l.WhenPropertyChanges(nameof(IsHidden)), r => r.IsHidden.WhenValueChanges,
                        (l, r) => r.IsHidden.Set(l.IsHidden), (r, l) => l.IsHidden = r.IsHidden.Value);
            return AttachPayload(binder, payload);
        }

        /// <summary>
        /// Binds the id and name of a playlist node, and the hidden flag of the item it holds, to this
        /// cue; <paramref name="payload"/> (when given) binds the item's type.
        /// </summary>
        protected ObjectBinder<ProPresenterCue, IPlaylistNode> CreatePlaylistNodeBinder(IPlaylistNode right, IPlaylistNode.Types.IItem item, IReadOnlyObjectBinder? payload)
        {
            var binder = new ObjectBinder<ProPresenterCue, IPlaylistNode>(this, right);
            binder.Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges,
                        (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value);
            binder.Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
                        (l, r) => r.Name.Set(l.Name), (r, l) => l.Name = r.Name.Value);
            binder.Bind(l => l.WhenPropertyChanges(nameof(IsHidden)), _ => item.IsHidden.WhenValueChanges,
                        (l, _) => item.IsHidden.Set(l.IsHidden), (_, l) => l.IsHidden = item.IsHidden.Value);
            return AttachPayload(binder, payload);
        }

        private static ObjectBinder<ProPresenterCue, T> AttachPayload<T>(ObjectBinder<ProPresenterCue, T> binder, IReadOnlyObjectBinder? payload)
        {
            if (payload is null)
                return binder;
            return binder.DoOnInitializeRightFromLeft(payload.InitializeRightFromLeft)
                         .DoBeforeInitializeLeftFromRight(payload.InitializeLeftFromRight)
                         .RegisterChildDisposable(payload);
        }

        /// <summary>
        /// The item type case <typeparamref name="TCase"/> of a playlist item, with its payload; an item
        /// holding another case (or none) gets a new one.
        /// </summary>
        protected static TCase EnsureItemType<TCase, TValue>(IEntityFactory entityFactory, IPlaylistItem item)
            where TCase : class, IPlaylistItem.Types.IItemType, Pro.Entity.Properties.IObservableProperty<TValue>
            where TValue : class
        {
            if (item.ItemType.Value is TCase { Value: not null } existing)
                return existing;
            var itemType = entityFactory.Create<TCase>();
            itemType.Set(entityFactory.Create<TValue>());
            item.ItemType.Set(itemType);
            return itemType;
        }

        /// <summary>
        /// The item type case <typeparamref name="TCase"/> of a playlist node, with its payload, made
        /// (with the node's item) where the node holds no item of that case yet.
        /// </summary>
        protected static TCase EnsureItemType<TCase, TValue>(IEntityFactory entityFactory, IPlaylistNode node, out IPlaylistNode.Types.IItem item)
            where TCase : class, IPlaylistNode.Types.IItem.Types.IItemType, Pro.Entity.Properties.IObservableProperty<TValue>
            where TValue : class
        {
            if (node.Kind!.Value is IPlaylistNode.Types.IKind.IItem { Value: { } existingItem })
                item = existingItem;
            else
            {
                var kind = entityFactory.Create<IPlaylistNode.Types.IKind.IItem>();
                kind.Set(item = entityFactory.Create<IPlaylistNode.Types.IItem>());
                node.Kind.Set(kind);
            }
            if (item.ItemType.Value is TCase { Value: not null } existing)
                return existing;
            var itemType = entityFactory.Create<TCase>();
            itemType.Set(entityFactory.Create<TValue>());
            item.ItemType.Set(itemType);
            return itemType;
        }

        /// <summary>
        /// Get or Create the ResourceInfo (the item type) from the node.
        /// </summary>
        protected static bool TryGetItem<T>(
            IEntityFactory entityFactory,
            IFactory<T> itemTypeFactory,
            IPlaylistNode node,
            [NotNullWhen(true)] out IPlaylistNode.Types.IItem? item,
            [NotNullWhen(true)] out T? itemType)
            where T : class, IPlaylistNode.Types.IItem.Types.IItemType
        {
            // An empty node gets a new item kind that holds a new item type, and binding succeeds.
            if (node.Kind.Value is null)
            {
                // if there was nothing here then we'll just go ahead and create.
                var itemKind = entityFactory.Create<IPlaylistNode.Types.IKind.IItem>();
                itemType = itemTypeFactory.Create();
                itemKind.Value.ItemType.Set(itemType);
                node.Kind.Set(itemKind);
                item = itemKind.Value;
                return true;
            }

            // if there was something and it was of our item type then we're okay.
            item = (node.Kind.Value as IPlaylistNode.Types.IKind.IItem)?.Value;
            // Succeeds only when the node already holds an item of type T.
            if (item?.ItemType.Value is T t)
            {
                itemType = t;
                return true;
            }

            // otherwise this node type isn't for us
            itemType = null;
            // Kind is non-null here, so its type name stands in when the node holds no item. The
            // node is left unchanged.
            Log.Error("Leaving node {0} unbound: it holds {1}, not {2}", node.Uuid.Value,
                item?.ItemType.Value?.GetType().Name ?? node.Kind.Value.GetType().Name,
                typeof(T).Name);
            return false;
        }

        /// <summary>
        /// Get or Create the item type from the item.
        /// </summary>
        protected static bool TryGetItemType<T>(
            IFactory<T> itemTypeFactory,
            IPlaylistItem item,
            [NotNullWhen(true)] out T? itemType)
            where T : class, IPlaylistItem.Types.IItemType
        {
            // An item with no type gets a new one from the factory.
            if (item.ItemType.Value is null)
            {
                itemType = itemTypeFactory.Create();
                item.ItemType.Set(itemType);
                return true;
            }
            else if (item.ItemType.Value is not T t)
            {
                itemType = null;
                Log.Error("Leaving item {0} unbound: it holds {1}, not {2}", item.Uuid.Value, item.ItemType.Value.GetType().Name, typeof(T).Name);
            }
            else
            {
                itemType = t;
            }

            // True when the type was just created or already matched T.
            return itemType is not null;
        }
    }
}
