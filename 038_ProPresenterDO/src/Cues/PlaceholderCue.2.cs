/*
 * A playlist cue that stands in for other content by holding one PlaceholderAction, whose link
 * state decides whether the cue shows the linked document's or media's name and path, or its own
 * stored name. The constructors and Clone attach that action and call SetUpAction, which turns the
 * action's property changes into the cue's Name, IsLinked and Path notifications and forwards its
 * data-modified events. Serialization writes the action's placeholder data and the stored
 * placeholder name. Deserialization restores the action before the base sets the name. Both Bind
 * overloads keep ID, Name and IsHidden in sync with entity models and report any item-type change
 * as unsupported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Dispatcher.Synchronization;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Librarian;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenterCore.ProCore.Interop;
using Item = Pro.Entity.IPlaylistItem;
using Types = Pro.Entity.IPlaylistItem.Types;

namespace ProPresenter.DO.Cues;

public class PlaceholderCue : ProPresenterCue, IDocumentCue, IActionRepoContainer, IMediaCue, ILinkableCue, IMaybeUnresolvedCue
{
    #region Type

    public override CueType Type => CueType.Placeholder;

    #endregion

    #region Name

    public override string Name
    {
        // Picks the name by link state: a document link uses the document descriptor's name, a
        // media link uses the media action's name, and any other state uses the stored base name.
        // A null from the chosen branch becomes empty, so DocumentLinked with no DocumentAction
        // yields "".
        get => PlaceholderAction?.State switch
        {
            LinkState.DocumentLinked => DocumentAction?.Descriptor.Name,
            LinkState.MediaLinked => MediaAction?.Name,
            _ => base.Name,
        } ?? string.Empty;

        set
        {
            // PlaceholderName reads base.Name directly, so it needs its own change notification
            // here. While the cue is linked, the displayed Name can still differ from what was
            // just stored.
            base.Name = value;
            OnPropertyChanged(nameof(PlaceholderName));
        }
    }

    /// <summary>
    /// The stored name whatever the link state is; serialization writes this rather than the
    /// displayed Name.
    /// </summary>
    public string PlaceholderName => base.Name;

    #endregion

    #region IDocumentCue

    /// <summary>
    /// Null when Actions holds no PlaceholderAction, which makes every property below null, or
    /// false for IsLinked.
    /// </summary>
    public PlaceholderAction? PlaceholderAction => Actions.FirstOrDefaultOf<PlaceholderAction>();

    public bool IsLinked => PlaceholderAction is not null && PlaceholderAction.State != LinkState.Unlinked;

    public IDocumentAction? DocumentAction => PlaceholderAction?.DocumentAction;

    public string? LibraryName => PlaceholderAction?.DocumentAction?.LibraryName;

    #endregion

    public MediaAction? MediaAction => PlaceholderAction?.MediaAction;
    
    /// <summary>
    /// Chosen by the same state switch as Name; a media link gives a path only when the media has a
    /// FileMedia, otherwise null.
    /// </summary>
    public RelativePath? Path => PlaceholderAction?.State switch
    {
        LinkState.DocumentLinked => DocumentAction?.Descriptor.Path,
        LinkState.MediaLinked => MediaAction?.FileMedia?.SourceFile,
        _ => null,
    };

    public Playlists.Playlist<ProPresenterCue>? PlaylistParent { get; set; }

    #region Constructors

    public PlaceholderCue(IApp app,
                          IProPresenterResourceService resourceService,
                          IMediaFactory mediaFactory,
                          ITransitionDescriptionCollection transitionDescriptions) : this(string.Empty, app, resourceService,
                                                                                          mediaFactory, transitionDescriptions)
    {
    }

    public PlaceholderCue(string name,
                          IApp app,
                          IProPresenterResourceService resourceService,
                          IMediaFactory mediaFactory,
                          ITransitionDescriptionCollection transitionDescriptions) : this(name, new PlaceholderAction(app, resourceService,
                                                                                                                       mediaFactory,
                                                                                                                       transitionDescriptions))
    {
    }

    /// <summary>
    /// A null action adds nothing and wires nothing; Clone relies on this form and does the wiring
    /// itself afterwards.
    /// </summary>
    public PlaceholderCue(string name, PlaceholderAction? action) : base(true)
    {
        Name = name;
        if (action is not null)
        {
            AddAction(action);
            SetUpAction(action);
        }
    }

    #endregion

    public override Pro.DO.Triggering.Cue Clone()
    {
        // The empty cue built here has no action set up, so any PlaceholderAction present after
        // CopyProperties has to be wired explicitly or its state changes would not reach Name,
        // IsLinked or Path.
        var clone = (PlaceholderCue)CopyProperties(new PlaceholderCue(string.Empty, null));
        if (clone.PlaceholderAction is not null)
        {
            clone.SetUpAction(clone.PlaceholderAction);
        }

        return clone;
    }

    private void SetUpAction(PlaceholderAction action)
    {
        // Each call maps a change of one action property to notifications on the cue: State
        // refreshes Name and IsLinked, while DocumentAction and MediaAction refresh themselves and
        // Path.
        LinkProperties(nameof(action.State), [nameof(Name), nameof(IsLinked)]);
        LinkProperties(nameof(action.DocumentAction), [nameof(action.DocumentAction), nameof(Path)]);
        LinkProperties(nameof(action.MediaAction), [nameof(action.MediaAction), nameof(Path)]);

        action.DataModified += OnDataModified;
        action.PropertyChanged += RaiseLinkedValues;
    }

    #region Table

    public void Insert(IEnumerable<IActionRepository>? newRepos, IActionRepository? repo, bool insertBefore)
    {
        // A null list inserts nothing.
        if (newRepos is null)
        {
            return;
        }

        // Inserts only when the linked document's presentation is a CustomPresentation; otherwise
        // the call does nothing. Only SlideCue entries are kept, and a non-slide anchor becomes
        // null, placed in the document's active arrangement.
        if (PlaceholderAction?.DocumentAction?.Presentation is CustomPresentation presentation)
        {
            presentation.InsertCues(newRepos.OfType<SlideCue>(), repo as SlideCue, PlaceholderAction.DocumentAction.ActiveArrangement, insertBefore);
        }
    }

    #endregion

    #region ProtoSerialize

    protected override void OnProtoSerializePlaylistItem(Pro.SerializationInterop.RVProtoData.PlaylistItem playlistItem)
    {
        // The base has already written the displayed Name; this overwrites it with PlaceholderName
        // so a linked cue does not store the linked content's name. Placeholder is null when there
        // is no action.
        playlistItem.Placeholder = PlaceholderAction?.ProtoSerializePlaylistItemPlaceholder();
        playlistItem.Name = PlaceholderName;
    }

    protected override void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
    {
        // Runs before the base call, so the action's link is restored before the base hook assigns
        // Name from the item.
        PlaceholderAction?.ProtoDeserializePlaylistItemPlaceholder(playlistItem.Placeholder, applicationData);
        base.OnProtoDeserializePlaylistItem(playlistItem, applicationData);
    }

    #endregion

    #region Placeholder

    public bool NeedsResolve()
    {
        // Returns false when the cue has no action.
        return PlaceholderAction?.NeedsResolve() ?? false;
    }

    public ProPresenterCue Resolve(ILibraryCollection libraryCollection)
    {
        // Always returns this same cue, whether or not an action was resolved.
        PlaceholderAction?.Resolve(libraryCollection);
        return this;
    }

    #endregion
    #region CueTypeChanged Detection

    /// <summary>
    /// Each group pairs change selectors with assignments in both directions for ID, Name and
    /// IsHidden. Incoming names go through SetCueName without updating the last-modified data.
    /// Item-type changes on either side are only reported as unsupported. The final callback binds
    /// the action to the item and yields null when there is no action.
    /// </summary>
    public override IReadOnlyObjectBinder<ProPresenterCue, Item> Bind(
        IUiScheduler scheduler,
        IEntityFactory entityFactory,
        IActionBinderFactory actionBinderFactory,
        Item item) => BindObjects(
             scheduler,
             entityFactory,
             actionBinderFactory,
             item,
             (l) => l.WhenPropertyChanges(nameof(ID)),
             (r) => r.Uuid.WhenValueChanges,
             (l, r) => r.Uuid.Set(l.ID),
             (r, l) => l.ID = r.Uuid.Value,
             (l) => l.WhenPropertyChanges(nameof(Name)),
             (r) => r.Name.WhenValueChanges,
             (l, r) => r.Name.Set(l.Name),
             (r, l) => l.SetCueName(r.Name.Value, updateLastDataModified: false),
             (l) => l.WhenPropertyChanges(nameof(IsHidden)),
             (r) => r.IsHidden.WhenValueChanges,
             (l, r) => r.IsHidden.Set(l.IsHidden),
             (r, l) => l.IsHidden = r.IsHidden.Value,
             (r) => r.ItemType.WhenValueChanges.ToUnit(),
             (l, r) => CueHelper.ReportUnsupportedTypeChange<Types.IItemType.IPlaceholder>(l, r),
             (r, l) => CueHelper.ReportUnsupportedTypeChange<Types.IItemType.IPlaceholder>(l, r),
             binder =>
             {
                 var placeholderCueBinder = PlaceholderAction?.Bind(scheduler, entityFactory, item).ContinueWithBindTo(
                     scheduler,
                     actionBinderFactory,
                     item);
                 return placeholderCueBinder;
             });

    public override IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistNode> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, Pro.Entity.IPlaylistNode node)
    {
        // Creates the node's item kind if it is missing, so item can be used in the selectors
        // below.
        var item = EnsureItem(entityFactory, node);
        var placeholderCueBinder = new ObjectBinder<PlaceholderAction, Pro.Entity.IPlaylistItem.Types.IPlaceholder>();
        // placeholderCueBinder exists before the cue binder and is disposed with it; the action
        // binding made after creation attaches to it through BindTo. IsHidden and ItemType are
        // read from item, not from the node passed in as r.
        return ObjectBinder.WithDisposable(() => placeholderCueBinder, (disposable) => ObjectBinder
            .Bind(scheduler, entityFactory, this)
            .WithSelector((l) => l.WhenPropertyChanges(nameof(ID)))
            .WithSelector((r) => r.Uuid.WhenValueChanges)
            .WithAssignment((l, r) => r.Uuid.Set(l.ID))
            .WithAssignment((r, l) => l.ID = r.Uuid.Value)
            .WithSelector((l) => l.WhenPropertyChanges(nameof(Name)))
            .WithSelector((r) => r.Name.WhenValueChanges)
            .WithAssignment((l, r) => r.Name.Set(l.Name))
            .WithAssignment((r, l) => l.SetCueName(r.Name.Value, updateLastDataModified: false))
            .WithSelector((l) => l.WhenPropertyChanges(nameof(IsHidden)))
            .WithSelector((r) => item.IsHidden.WhenValueChanges)
            .WithAssignment((l, r) => item.IsHidden.Set(l.IsHidden))
            .WithAssignment((r, l) => l.IsHidden = item.IsHidden.Value)
            .WithSelector((r) => item.ItemType.WhenValueChanges.ToUnit())
            .WithAssignment((l, r) => CueHelper.ReportUnsupportedTypeChange<Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder>(l, item.ItemType.Value))
            .WithAssignment((r, l) => CueHelper.ReportUnsupportedTypeChange<Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder>(l, item.ItemType.Value))
            .WithActionAfterCreated((binder) =>
            {
                PlaceholderAction?.Bind(scheduler, entityFactory, EnsureItemType<Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder>(entityFactory, item)).BindTo(placeholderCueBinder);
            }));
    }
    #endregion
}
