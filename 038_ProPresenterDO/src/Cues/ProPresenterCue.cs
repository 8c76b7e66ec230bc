using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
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
