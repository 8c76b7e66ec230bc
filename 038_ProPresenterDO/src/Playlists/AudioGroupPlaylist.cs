/*
 * Keeps a group node of an audio playlist tree, which holds child playlists rather than cues, in
 * step with a merged playlist node. Bind rebuilds a children binder through BindChildren each time
 * the node's Children value changes. That binder syncs both ways: local collection changes are
 * pushed into the tree, and tree changes are mirrored locally by building a group or audio
 * playlist through ConstuctPlaylist and binding it in turn. Each child binder is tied to its
 * node's lifetime, and the stored services are handed to every child so the whole subtree shares
 * them.
 */
using ProPresenter.DO.Settings;
namespace ProPresenter.DO.Playlists;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Input;
using DocumentFormat.OpenXml;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Localization;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Pro.Editor;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using IReadOnlyObjectBinder = Pro.Common.ObjectBinding.IReadOnlyObjectBinder;
using static Pro.Common.ObjectBinding.CollectionHelper;

public class AudioGroupPlaylist : GroupPlaylist<MediaCue> {
  /// <summary>
  /// Inside this class these services are only passed on, to child playlists built in
  /// ConstuctPlaylist, Clone and ProtoDeserialize.
  /// </summary>
  private readonly IApp                    app;
  private readonly IAsyncFileImporter      importer;
  private readonly IMediaFactory           mediaFactory;
  private readonly ITransitionDescriptionCollection transitionDescriptions;
  private readonly IFlagService             flagService;

  public override IReadOnlyObjectBinder Bind(
      IUiScheduler                   scheduler,
      IEntityFactory                 entityFactory,
      IMergedEntityFactory           mergedEntityFactory,
      IActionBinderFactory           actionBinderFactory,
      IMergedPlaylistNode            node) {
    var result = new ObjectBinder<AudioGroupPlaylist, IMergedPlaylistNode>(this, node);

    // Base-class bindings are registered on the same binder before the children binding is added.
    Bind(result);

    // The left side passes no change stream (null), so rebinding is driven only by the node's
    // Children value; the two factories differ only in which side seeds the other at first.
    result.Bind<Unit, IMergedPlaylistNodeChildren>(
        null,
        n => n.Children.WhenValueChanges,  // auto-switches when children list changes
        (l, n) => l.BindChildren(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, n,
            children => n.Children.Set(children)).InitializeRightFromLeft(),
        (n, l) => l.BindChildren(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, n,
            children => n.Children.Set(children)).InitializeLeftFromRight());

    return result;
  }

  private IReadOnlyObjectBinder BindChildren(
      IUiScheduler scheduler,
      IEntityFactory entityFactory,
      IMergedEntityFactory mergedEntityFactory,
      IActionBinderFactory actionBinderFactory,
      IMergedPlaylistNode node,
      Action<IMergedPlaylistNodeChildren> attach) {
    // attach is the callback that stores a children object on the node; its playlist collection
    // becomes the right side of the binder below.
    var children = PlaylistHelper.GroupChildren(node, attach);
    var playlists = children.Playlists;

    var result = new ObjectBinder<AudioGroupPlaylist, IMergedTreeCollection>(this, playlists);

    result.Bind<NotifyCollectionChangedEventArgs, Unit>(
        l => l.WhenCollectionChangeArgs(),
        r => PlaylistHelper.WhenCollectionOrKindChanges(r),
        (l, change, r) => PlaylistHelper.PushChildChangeToTree<MediaCue>(l, change, r,
            (m, e) => {
              // A child added locally is bound to its new tree node and seeds that node from the
              // playlist, so the tree takes on the local state.
              var initialBinder = m.Bind(scheduler, entityFactory, mergedEntityFactory,
                  actionBinderFactory, e);
              initialBinder.InitializeRightFromLeft();
              // Disposing the node also disposes this child binder, which stops the recursive
              // binding for that subtree.
              e.RegisterLinkedDisposable(initialBinder);
            }),
        (r, l) => CollectionHelper.SynchronizeTo<IMergedPlaylistNode, IPlaylist<MediaCue>>(
            r.Items.Where(e => e.Kind.Value != null),
            l,
            (e, m) => m.ID == e.Uuid.Value,
            (e, i) => {
              // Here the direction is reversed: the playlist is built to fit the node's kind and
              // seeded from the node before it is inserted at index i.
              var m = l.ConstuctPlaylist(e);
              var mediumBinder = m.Bind(scheduler, entityFactory, mergedEntityFactory,
                  actionBinderFactory, e);
              mediumBinder.InitializeLeftFromRight();
              e.RegisterLinkedDisposable(mediumBinder);
              l.AddChild(i, m, false);
            },
            l.Collection.Move,
            i => {
              // A removal index past the end of Children is ignored rather than throwing.
              if (l.Children.ElementAtOrDefault(i) is {} m) {
                l.RemoveChild(m, false);
              }
            }),
        null,
        scheduler.Scheduler);

    // Gets the current child IDs from Children and is disposed together with the binder through
    // RegisterChildDisposable.
    var relocation = PlaylistHelper.DetachOnDragOut(WhenDraggedOut, playlists, Children.Select(i => i.ID), scheduler);

    result.RegisterChildDisposable(() => relocation);

    children.RegisterLinkedDisposable(result);         // Cleanup the binder when the children node is unbound

    return result;
  }

  private IPlaylist<MediaCue> ConstuctPlaylist(IMergedPlaylistNode node) {
    // A node whose kind is a group gets a nested AudioGroupPlaylist, and any other kind gets an
    // AudioPlaylist; both share this group's UndoStack.
    return node.Kind.Value is IPlaylistNode.Types.IKind.IGroup
        ? new AudioGroupPlaylist(
            undoStack: UndoStack,
            app: app,
            importer: importer,
            mediaFactory: mediaFactory,
            transitionDescriptions: transitionDescriptions,
            flagService: flagService)
        : new AudioPlaylist(
            app: app,
            mediaImporter: importer,
            mediaFactory: mediaFactory,
            transitionDescriptions: transitionDescriptions,
            flagService: flagService,
            undoStack: UndoStack);
  }

  public override IReadOnlyObjectBinder BindItems(
      IUiScheduler                scheduler,
      IReadOnlyObjectBinder       baseBinder,
      IEntityFactory              entityFactory,
      IActionBinderFactory        actionBinderFactory,
      IMergedTreeCollection       items) {
    // A group holds only playlists, so item binding is unsupported and any call throws.
    throw new NotSupportedException($"{nameof(AudioGroupPlaylist)} does not contain playlist items");
  }

  public AudioGroupPlaylist(
      UndoStack undoStack,
      IApp app,
      IAsyncFileImporter importer,
      IMediaFactory mediaFactory,
      ITransitionDescriptionCollection transitionDescriptions,
      IFlagService flagService) : base(undoStack) {
    this.app            = app;
    this.importer       = importer;
    this.mediaFactory   = mediaFactory;
    this.transitionDescriptions = transitionDescriptions;
    this.flagService    = flagService;
  }

  // IMPLEMENTED PLAYLIST OPERATIONS ============================================
  public override IPlaylist<MediaCue> Clone() {
    // The new group is built with the same services and UndoStack and then passed through
    // CopyProperties.
    return CopyProperties(new AudioGroupPlaylist(
        undoStack: UndoStack,
        app: app,
        importer: importer,
        mediaFactory: mediaFactory,
        transitionDescriptions: transitionDescriptions,
        flagService: flagService));
  }

  public override void ProtoDeserialize(
      Pro.SerializationInterop.RVProtoData.Playlist data,
      ApplicationData applicationData,
      bool removeExisting = true) {
    // Base data is restored first; the nested playlists are then deserialized into Collection with
    // removeExisting forwarded unchanged.
    base.ProtoDeserialize(data, applicationData, removeExisting);

    AudioBinHelper.DeserializePlaylists(
        Collection,
        data.Playlists.Playlists,
        OnDataModified,
        UndoStack,
        this,
        applicationData,
        app,
        importer,
        mediaFactory,
        transitionDescriptions,
        flagService,
        removeExisting);
  }

  protected override void RemoveFromRoot(IPlaylist<MediaCue> playlist) {
    // When the vault has no audio playlist collection, the null-conditional call makes this a
    // no-op.
    DataVault.AudioPlaylistCollection?.Remove(playlist);
  }

}
