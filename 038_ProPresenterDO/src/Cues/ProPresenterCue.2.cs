/*
 * An abstract base for playlist cues. It adds a hidden flag and requires each subclass to give a
 * cue type and Bind overloads for a playlist item and a playlist node. Protobuf playlist-item
 * serialization uses template methods: the base handles ID, hidden flag and name, then calls
 * virtual hooks that subclasses override. Static helpers make sure a playlist node carries an item
 * kind and a given item type, and create them through a factory when they are missing.
 */
using System;
using System.Runtime.CompilerServices;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Dispatcher.Synchronization;
using Pro.Common.Extensions;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Librarian;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Triggering.Suppression;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Properties;
using ProPresenter.DO.Actions;
using Item = Pro.Entity.IPlaylistItem;
using Node = Pro.Entity.IPlaylistNode;
using Types = Pro.Entity.IPlaylistItem.Types;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Cues;

public readonly record struct PlaylistStreamTarget(ProLayerIndex Layer, Guid ResourceId);
public abstract class ProPresenterCue : Pro.DO.Triggering.Cue, ICloneable<ProPresenterCue>
{
    private bool _isHidden;

    #region Data Access Members

    public abstract CueType Type { get; }
    #endregion
    #region CueTypeChanged Detection

    public abstract IReadOnlyObjectBinder<ProPresenterCue, Item> Bind(IUiScheduler scheduler, IEntityFactory entityFactory,
                                                                      IActionBinderFactory actionBinderFactory, Item right);

    public abstract IReadOnlyObjectBinder<ProPresenterCue, Node> Bind(IUiScheduler scheduler, IEntityFactory entityFactory,
                                                                      IActionBinderFactory actionBinderFactory, Node right);
    #endregion
    
    public bool IsHidden
    {
        get => _isHidden;
        // OnDataModified is passed to SetValue, so changing the hidden state counts as a data
        // modification.
        set => SetValue(nameof(IsHidden), ref _isHidden, value, OnDataModified);
    }

    #region Constructors
    protected ProPresenterCue(bool newID = true) : base(newID)
    {
    }

    #endregion

    /// <summary>
    /// Casts the result of the base Cue.Clone; a subclass whose Clone returns some other Cue type
    /// would make this cast throw.
    /// </summary>
    ProPresenterCue ICloneable<ProPresenterCue>.Clone() => (ProPresenterCue)Clone();

    #region ProtoDeserialize
    
    
    public void ProtoDeserialize(Pro.SerializationInterop.RVProtoData.Cue protoCue, ApplicationData applicationData)
    {
        // The general cue data is deserialized first, so the OnDeserialize hook sees a populated
        // cue.
        Deserialize(protoCue, applicationData);
        OnDeserialize(protoCue);
    }

    protected virtual void OnDeserialize(Pro.SerializationInterop.RVProtoData.Cue data)
    {
    }

    #endregion

    #region ProtoSerialize

    public PlaylistItem ProtoSerializePlaylistItem()
    {
        // The base fields are set before the hook runs, so overrides can replace them;
        // PlaceholderCue, for example, replaces Name with its stored placeholder name.
        var playlist = new PlaylistItem()
        {
            Uuid = ID.ToUUID(),
            IsHidden = IsHidden,
            Name = Name,
        };

        OnProtoSerializePlaylistItem(playlist);

        return playlist;
    }

    public void ProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
    {
        // ID and IsHidden are always set here. Name is set only by the default hook, so an
        // override that skips the base call leaves Name unchanged.
        ID = playlistItem.Uuid.ToGuid();
        IsHidden = playlistItem.IsHidden;

        OnProtoDeserializePlaylistItem(playlistItem, applicationData);
    }

    protected virtual void OnProtoSerializePlaylistItem(PlaylistItem playlistItem)
    {
    }

    protected virtual void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
    {
        Name = playlistItem.Name;
    }

    #endregion
    #region Helpers
    protected static Node.Types.IItem EnsureItem(IEntityFactory entityFactory, Node node)
    {
        // If the node's kind is not an item kind, it is replaced by a new one, dropping whatever
        // kind was there before.
        Node.Types.IKind.IItem? kind = node.Kind.Value as Node.Types.IKind.IItem;
        if (kind is null)
        {
            kind = entityFactory.Create<Node.Types.IKind.IItem>();
            node.Kind.Set(kind);
        }

        return kind.Value;
    }

    protected static T EnsureItemType<T>(Pro.Entity.Factory.IFactory<T> factory, Node.Types.IItem item) where T : class, Node.Types.IItem.Types.IItemType
    {
        // An existing item type of type T is reused; any other type is replaced by a new T created
        // by the factory.
        if (item.ItemType.Value is T target)
        {
            return target;
        }

        T child = factory.Create();
        item.ItemType.Set(child);
        return child;
    }
    #endregion
}
