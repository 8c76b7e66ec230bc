/*
 * Turns a plan header item into a cue whose HeaderAction carries the header name, and keeps that
 * action in step with the header playlist item stored as the relation's linked data. The bindings
 * set up three flows: a new header item is built whenever the linked data needs a rebuild, the
 * action's name is pushed into the linked item, and name edits on the linked item are copied back
 * into the action. A second binder, swapped through a SerialDisposable, ties the action to
 * whichever header item is current. Proto serialization writes and reads that linked header
 * alongside the base playlist item.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Properties;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;

// ReSharper disable once CheckNamespace
namespace ProPresenter.DO.Cues.PCO
{
    public class PCOHeaderCue : PCOCueBase, IHeaderCue
    {
        public PCOHeaderCue(PCOPlanHeader planHeader, string planID, string serviceID, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions)
            : base(mediaFactory, new HeaderAction(), planHeader, planID, serviceID, transitionDescriptions, null)
        {
            if (HeaderAction is not null)
            {
                // Throws if the plan header has no name, because the action's name is copied
                // straight from it.
                planHeader.Name.ThrowWhenNull("planHeader.Name");
                HeaderAction.Name = planHeader.Name;
            }
        }

        public override PCOItemType PCOItemType => PCOItemType.Header;

        /// <summary>
        /// Returns the first HeaderAction among the cue's actions, or null if there is none; the
        /// constructor passes a new HeaderAction to the base.
        /// </summary>
        public HeaderAction? HeaderAction => Actions.FirstOf<HeaderAction>();

        protected override void BindPlaylistItemTo(IPlaylistItem.Types.IVelreRel velreRel, IEntityFactory entityFactory)
        {
            base.BindPlaylistItemTo(velreRel, entityFactory);

            // Header.
            if (HeaderAction is not null)
            {
                // The lifetime of the header binding is tied to that of the linked data such that it will rebind
                // whenever a new linked data object is created.
                SerialDisposable headerBinder = new();

                LinkedDataBinding linkedDataBinding = new();
                ObjectBinder<PCOHeaderCue, IPlaylistItem.Types.IVelreRel> headerCueBinder = ObjectBinderBuilder
                    .For(this).By(velreRel).Try()
                    .SrcTo(IPlaylistItem.Types.IVelreRel.LinkedDataChecking, to: (l, r) =>
                    {
                        // Runs only when linkedDataBinding reports that the current linked data
                        // needs a rebuild; the old item is used only to carry its identity over to
                        // the new header item.
                        IPlaylistItem? planLinkedData = r.LinkedData.Value;
                        IPlaylistItem playlistItem = entityFactory.Create<IPlaylistItem>();
                        IPlaylistItem.Types.IItemType.IHeader playlistItemHeader = entityFactory.Create<IPlaylistItem.Types.IItemType.IHeader>();
                        playlistItem.ItemType.Set(playlistItemHeader);

                        ApplyLinkedPlaylistItemIdentity(playlistItem, planLinkedData);
                        // The previous action binder is dropped before the new one is created, so
                        // the action is bound to only one header item at a time.
                        headerBinder.Disposable = null;
                        ObjectBinder<HeaderAction, IPlaylistItem.Types.IHeader> actionBinder = HeaderAction.CreateBinder(scheduler, entityFactory, l.HeaderAction, playlistItemHeader.Value);

                        // The new item is filled from the action, so here the action's state wins
                        // over the empty header.
                        actionBinder.InitializeRightFromLeft();
                        headerBinder.Disposable = actionBinder;

                        // Records the new item in linkedDataBinding before it is stored in
                        // LinkedData.
                        linkedDataBinding.BuiltOver(playlistItem);

                        // Reinitialize the playlist item name with the header name.
                        playlistItem.Name.Set(l.HeaderAction.Name);
                        r.LinkedData.Set(playlistItem);
                    }, doWhenValidSrc: l => linkedDataBinding.NeedsRebuild(velreRel.LinkedData.Value), useExistingMatchingSources: true)
                    .SrcTo(l => l.WhenPropertyChanges(nameof(HeaderAction)), r => r.LinkedData.WhenAnyValueChanges.ToUnit(), to: (l, r) =>
                    {
                        // Pushes the action's name into the linked item whenever the action is
                        // replaced or the linked data changes; a null linked item is skipped.
                        r.LinkedData.Value?.Name.Set(l.HeaderAction.Name);
                    })
                    .DestTo(l => l.HeaderAction.WhenPropertyChanges(nameof(HeaderAction.Name)), r => r.LinkedData.WhenValueChanges.Select(item => item is not null ? item.Name.WhenValueChanges : Observable.Empty<string>()).Switch(),
                            (r, l) =>
                    {
                        // Name edits on the current linked item are copied back into the action;
                        // Switch follows only the latest item, so edits to a replaced item are
                        // dropped.
                        IPlaylistItem? planLinkedData = r.LinkedData.Value;
                        if (planLinkedData is not null)
                        {
                            l.HeaderAction.Name = planLinkedData.Name.Value;
                        }
                    })
                    .WillInitializeRightFromLeft()
                    .IfRequested()
                    .Build();

                // Records the existing linked data in linkedDataBinding before any rebuild check
                // runs.
                linkedDataBinding.BuiltOver(velreRel.LinkedData.Value);
                headerBinder.Disposable = null;
                IPlaylistItem? linkedData = velreRel.LinkedData.Value;
                // Only an existing header-typed item is bound here; otherwise the action stays
                // unbound until a rebuild creates one.
                if (linkedData is not null && linkedData.ItemType.Value is IPlaylistItem.Types.IItemType.IHeader headerItem)
                {
                    ObjectBinder<HeaderAction, IPlaylistItem.Types.IHeader> actionBinder = HeaderAction.CreateBinder(scheduler, entityFactory, HeaderAction, headerItem.Value);
                    // Unlike a rebuilt item, stored header data wins here, so loaded header state
                    // replaces the action's.
                    actionBinder.InitializeLeftFromRight();
                    headerBinder.Disposable = actionBinder;
                }

                // attributesTags is replaced, not appended to, with one tag that holds the cue
                // binder and the serial holder of the action binder.
                PerClassLog<PCOHeaderCue>.ShowException(() => attributesTags = [new BindingsTag(headerCueBinder, headerBinder)]);
            }
        }
        protected override void OnProtoSerializePlaylistItem(Pro.SerializationInterop.RVProtoData.PlaylistItem playlistItem)
        {
            base.OnProtoSerializePlaylistItem(playlistItem);

            if (HeaderAction is not null)
            {
                // The linked data is written from the action as a header cue, so the stored header
                // follows the action.
                playlistItem.VelreRel.LinkedData = new HeaderCue(HeaderAction).ProtoSerializePlaylistItem();
            }
        }

        protected override void OnProtoDeserializePlaylistItem(Pro.SerializationInterop.RVProtoData.PlaylistItem playlistItem, Pro.DO.Application.ApplicationData applicationData)
        {
            base.OnProtoDeserializePlaylistItem(playlistItem, applicationData);

            // Reads the header back into the action; the linked data's Header is taken to be
            // present, and nothing is read when the cue has no HeaderAction.
            HeaderAction?.ProtoDeserializePlaylistItemHeader(playlistItem.VelreRel.LinkedData.Header!);
        }
    }
}
