/*
 * Keeps a playlist in step with one service plan: the constructor and Refresh make one PCOCueBase
 * per plan item, and the user's own headers, placeholders and slide cues sit after them. PCOPlan
 * is the shared state: CreatePlanCue reads its ID and service type ID, so it must be set before
 * any plan cue is made. CheckUpdates raises HasUpdates from the service's last update time, and
 * Refresh clears it after taking the new plan. HandleDownloadedFiles links still-unlinked plan
 * cues to downloaded files. Saving stores the plan beside the items, and Bind syncs the cues both
 * ways with a stored playlist node.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Import;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using ProtoPlaylist = Pro.SerializationInterop.RVProtoData.Playlist;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// A library playlist that follows a service plan of the planning service: one cue per plan item,
/// linked to library presentations or downloaded media, plus headers, placeholders and cues the
/// user adds.
/// </summary>
public class PCOPlaylist : Playlist<ProPresenterCue>, ILibraryPlaylist<ProPresenterCue>
{
    private readonly IProPresenterResourceService _resourceService;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly ILogger _logger;
    private readonly IProPresenterCueFactory _cueFactory;
    private readonly IMediaFactory _mediaFactory;
    private bool _hasUpdates;

    public PCOPlaylist(IProPresenterResourceService resourceService, IImportProcessFactory importProcessFactory, ILogger logger, PCOPlan plan,
        UndoStack undoStack, IProPresenterCueFactory cueFactory, IMediaFactory mediaFactory)
        : base(undoStack, plan?.Name ?? string.Empty)
    {
        _resourceService = resourceService;
        _importProcessFactory = importProcessFactory;
        _logger = logger;
        _cueFactory = cueFactory;
        _mediaFactory = mediaFactory;
        // Set before the loop because CreatePlanCue dereferences PCOPlan; with a null plan the
        // loop has no items, so nothing dereferences it.
        PCOPlan = plan;
        // A plan whose items are loaded gives the playlist its cues at once.
        foreach (var item in plan?.PlanItems ?? [])
        {
            var cue = CreatePlanCue(item);
            // Added straight to Collection rather than through InsertItems, so building the
            // playlist records no undo step and raises no DataModified; the subscription is made
            // here by hand instead.
            cue.DataModified += CueChanged;
            Collection.Add(cue);
        }
    }

    public override PlaylistType Type => PlaylistType.PCO;

    public PCOPlan PCOPlan { get; private set; }

    /// <summary>Whether the plan changed on the service after the playlist last read it.</summary>
    public bool HasUpdates
    {
        get => _hasUpdates;
        private set => SetValue(nameof(HasUpdates), ref _hasUpdates, value);
    }

    public override IPlaylist<ProPresenterCue> Clone() =>
        CopyProperties(new PCOPlaylist(_resourceService, _importProcessFactory, _logger, PCOPlan, UndoStack, _cueFactory, _mediaFactory));

    /// <summary>Compares the service's last update time of the plan with the one the playlist holds.</summary>
    public void CheckUpdates(DateTime? lastUpdateTime)
    {
        // No service time gives false, and a plan with no known LastUpdated gives true. Otherwise
        // only a strictly later time counts: known 10:00 and service 10:05 gives true, but 10:00
        // against 10:00 gives false.
        HasUpdates = lastUpdateTime.HasValue && (PCOPlan?.LastUpdated is not { } known || lastUpdateTime.Value > known);
    }

    /// <summary>
    /// Takes the plan as the service now has it: an item still in the plan keeps its cue and what the
    /// cue is linked to, a new item gets a new cue, the cue of an item gone from the plan is dropped;
    /// the cues the user added stay, after the plan's. Not undoable, like reading the plan.
    /// </summary>
    public void Refresh(PCOPlan plan, IDocumentLifecycleService documentLifecycle)
    {
        // Maps each plan item ID to the first cue carrying it. Extra cues with the same ID, and
        // plan cues without an item ID, are left out here and also from userCues, so Refresh drops
        // them.
        var kept = this.OfType<PCOCueBase>().Where(cue => cue.PCOItem?.ID is not null)
            .GroupBy(cue => cue.PCOItem!.ID).ToDictionary(group => group.Key!, group => group.First());
        // The query is deferred and only runs in the ToArray below, after PCOPlan is replaced, so
        // new cues get the new plan's IDs. For old items A and B and a new plan of B and C: B
        // keeps its cue, C gets a new one, and A's cue goes. An item with a null ID always gets a
        // new cue.
        var planCues = (plan.PlanItems ?? []).Select(item =>
            item.ID is { } id && kept.TryGetValue(id, out var cue) ? cue : CreatePlanCue(item));
        // Also deferred, but ToArray reads it before ReplacePlaylistWith clears the collection, so
        // the user cues survive in their old order.
        var userCues = this.Where(cue => cue is not PCOCueBase);
        PCOPlan = plan;
        // Bypasses the undo stack and raises DataModified once for the whole swap.
        ReplacePlaylistWith(planCues.Cast<ProPresenterCue>().Concat(userCues).ToArray());
        HasUpdates = false;
    }

    /// <summary>
    /// Links the plan items that are not linked yet to their downloaded attachments: media files
    /// become the item's media, presentation files the presentation of that name in the library.
    /// </summary>
    public void HandleDownloadedFiles(IList<PCOAttachmentDetails>? downloads, Librarian.ILibrary? library, IDocumentLifecycleService documentLifecycle)
    {
        foreach (var attachment in downloads ?? [])
        {
            // The working copy wins over the downloaded file when both exist.
            string? file = attachment.LocalWorkingPath?.FullPath ?? attachment.LocalDownloadPath?.FullPath;
            if (string.IsNullOrEmpty(file))
                continue;
            // Every unlinked cue of the attachment's item is linked, including several cues
            // sharing one item. A later attachment for the same item finds them already linked and
            // skips them, so the first usable download wins.
            foreach (var cue in this.OfType<PCOCueBase>().Where(c => !c.IsLinked && c.PCOItem?.ID == attachment.PCOItemID))
            {
                // The media test comes first, so a file that counts as media is never looked up in
                // the library.
                if (file.IsMediaFile())
                {
                    cue.LinkMedia(_mediaFactory.CreateMedia(file));
                }
                else if (file.IsProPresentationFile()
                         && library?.FirstOrDefault(d => string.Equals(d.Name, System.IO.Path.GetFileNameWithoutExtension(file), StringComparison.OrdinalIgnoreCase)) is { } documentCue)
                {
                    cue.LinkDocument(documentCue.DocumentAction?.Presentation, attachmentName: attachment.Filename);
                }
                else
                {
                    _logger.Warning("[{0}] The download {1} of plan item {2} was left unlinked.", nameof(PCOPlaylist), file, attachment.PCOItemID);
                }
            }
        }
    }

    public void AddPresentationItem(IEnumerable<ProPresenterCue> cues, int pos) => InsertItems(cues, pos);

    public void AddPresentationItem(ProPresenterCue cue, int pos) => InsertItems(new[] { cue }, pos);

    public ProPresenterCue AddHeaderPlaylistItem(string name, int index) => Insert(_cueFactory.CreateHeader(name), index);

    public ProPresenterCue AddPlaceholderPlaylistItem(string name, int index) => Insert(_cueFactory.CreatePlaceholder(name), index);

    public ProPresenterCue AddCuePlaylistItem(string name, int index)
    {
        var cue = _cueFactory.CreateSlideCue();
        cue.Name = name;
        return Insert(cue, index);
    }

    private ProPresenterCue Insert(ProPresenterCue cue, int index)
    {
        InsertItem(cue, null, index);
        return cue;
    }

    private PCOCueBase CreatePlanCue(PCOItem item)
    {
        var cue = _cueFactory.CreatePCOCue(item, PCOPlan.ID, PCOPlan.ServiceTypeID);
        // Plan cues carry their playlist as parent; ProtoDeserialize restores this for cues read
        // from a save.
        cue.PlaylistParent = this;
        return cue;
    }

    public override ProtoPlaylist ProtoSerialize()
    {
        var data = base.ProtoSerialize();
        // A playlist without a plan saves no plan, and ProtoDeserialize then keeps whatever plan
        // it already had.
        data.PcoPlan = PCOPlan?.ProtoSerialize();
        return data;
    }

    public override void ProtoDeserialize(ProtoPlaylist data, ApplicationData applicationData, bool removeExisting = true)
    {
        if (data is null)
            return;
        base.ProtoDeserialize(data, applicationData, removeExisting);
        if (data.PcoPlan is { } plan)
        {
            // An existing plan object is updated in place rather than replaced; a new one is made
            // only when there is none.
            PCOPlan ??= new PCOPlan();
            PCOPlan.ProtoDeserialize(plan);
        }
        if (data.Items is null)
            return;
        _cueFactory.Deserialize(Collection, data.Items.Items, applicationData, removeExisting);
        foreach (var cue in Collection)
        {
            if (cue is PCOCueBase pcoCue)
                pcoCue.PlaylistParent = this;
            // Removing before adding keeps a cue that stayed in the collection (removeExisting
            // false) from being subscribed twice.
            cue.DataModified -= CueChanged;
            cue.DataModified += CueChanged;
        }
    }

    public override IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory,
        IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node)
    {
        var binder = new ObjectBinder<PCOPlaylist, IMergedPlaylistNode>(this, node);
        Bind(binder);
        // A new node gets item children (which give it its kind) filled from this playlist; a stored
        // node's items fill this playlist.
        binder.Bind<Unit, IMergedPlaylistNodeChildren>(null, r => r.Children.WhenValueChanges,
            (l, r) => BindItemChildren(r).InitializeRightFromLeft(), (r, l) => BindItemChildren(r).InitializeLeftFromRight());
        return binder;

        IReadOnlyObjectBinder BindItemChildren(IMergedPlaylistNode r)
        {
            // Reuses the node's item children when it already has them; otherwise it creates them,
            // and setting them gives the node its kind.
            var children = r.Children.Value as IMergedPlaylistNodeChildren.IItems ?? r.Tree.CreateItemChildren(r);
            if (r.Children.Value != children)
                r.Children.Set(children);
            var itemsBinder = BindItems(scheduler, binder, entityFactory, actionBinderFactory, children.Items);
            children.RegisterLinkedDisposable(itemsBinder);
            return itemsBinder;
        }
    }

    public override IReadOnlyObjectBinder BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory,
        IActionBinderFactory actionBinderFactory, IMergedTreeCollection items)
    {
        var binder = new ObjectBinder<PCOPlaylist, IMergedTreeCollection>(this, items);
        // Cue changes are pushed to the tree, and each new node's entity is bound to its cue. The
        // other way, nodes are matched to cues by the node's Uuid equalling the cue ID: an
        // unmatched node gets a cue made by the cue factory, moves reorder Collection, and
        // removals drop the cue at that index.
        binder.Bind<NotifyCollectionChangedEventArgs, IReadOnlyList<IMergedPlaylistNode>>(l => l.WhenCollectionChangeArgs(),
            r => r.WhenCollectionChanges,
            (l, change, r) => PlaylistHelper.PushChangeToTree(l, change, r, (cue, e) =>
            {
                var cueBinder = cue.Bind(scheduler, entityFactory, actionBinderFactory, e.Remote);
                cueBinder.InitializeRightFromLeft();
                e.RegisterLinkedDisposable(cueBinder);
            }),
            (r, l) => CollectionHelper.SynchronizeTo(r.Items, l,
                (e, cue) => cue.ID == e.Uuid.Value,
                (e, i) =>
                {
                    var cue = _cueFactory.CreateCue(e.Remote);
                    var cueBinder = cue.Bind(scheduler, entityFactory, actionBinderFactory, e.Remote);
                    cueBinder.InitializeLeftFromRight();
                    e.RegisterLinkedDisposable(cueBinder);
                    // Not reversible, so changes coming from the stored tree never land on the
                    // undo stack.
                    l.InsertItem(cue, null, i, false);
                },
                l.Collection.Move,
                i =>
                {
                    // An index past the end gives null and removes nothing.
                    if (l.ElementAtOrDefault(i) is { } cue)
                        l.RemoveCues([cue], false);
                }),
            null,
            scheduler.Scheduler);
        return binder;
    }
}
