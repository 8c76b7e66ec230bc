/*
 * Defines the shared behaviour of actions that target a playlist: the playlist's id and name, an
 * optional item within it, and an AlwaysRetrigger flag. Object binders keep these values in step
 * with an entity model. A validator from an injected factory decides IsValid, and it can push a
 * corrected playlist name back through SetName. The values round-trip through the protobuf Action
 * message. Subclasses supply ActionType, which the factory uses to pick the playlist collection to
 * check against.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Collections;
using Pro.Common.Components.Collections.Changes;
using Pro.Common.Components.Reversibility;
using Pro.Common.Components.Retirement;
using Pro.Common.Components.Retirement.Collections.Generic;
using Pro.Common.Dispatcher;
using Pro.Common.Interfaces;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using IAction = Pro.DO.Triggering.IAction;
using Entity = Pro.Entity;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Actions
{
    public abstract class PlaylistAction : ActionBase, IScrimSource, IActionDataIdentifier, ITimelineItem
    {
        /// <summary>
        /// Starts as Identification.Empty() so PlaylistID and PlaylistName can be read before
        /// anything is assigned; the getters dereference it without a null check.
        /// </summary>
        private Identification _playlistIdenfication = Identification.Empty();
        private IPlaylistActionValidatorFactory _validatorFactory;
        private IPlaylistActionValidator _validator;
        private bool _alwaysRetrigger;
        /// <summary>
        /// Stays null until an item is set; PlaylistItemID then reads Guid.Empty and
        /// PlaylistItemName falls back to the playlist name.
        /// </summary>
        private Identification _playlistItemIdentification;

        public static IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, PlaylistAction left, Entity.IAction right)
        {
            // Seeds the right-hand action's type data with a playlist-item entity from the factory
            // before the subscription below reads it.
            right.Seed<Entity.IAction.Types.IActionTypeData.IPlaylistItem>(() => entityFactory.Create<Entity.IAction.Types.IActionTypeData.IPlaylistItem>());
            var itemDisposible = new SerialDisposable();

            ObjectBinder<PlaylistAction, Entity.IAction.Types.IPlaylistItemType> itemBinder = null;
            var isInitialValue = true;
            // Rebuilds the child binder whenever the type data is replaced, and the
            // SerialDisposable disposes the previous one. The first emission only builds the
            // binder and leaves initialization to the hooks below. A later replacement pushes the
            // new entity's values into left at once. If the data is not a playlist item, no child
            // binder exists.
            var replacements = right.ActionTypeData.WhenValueChanges.Subscribe(_ =>
            {
                var type = right.ActionTypeData.Value as Entity.IAction.Types.IActionTypeData.IPlaylistItem;
                itemBinder = type != null ? CreateBinder(scheduler, left, type.Value) : null;
                itemDisposible.Disposable = itemBinder;
                if (!isInitialValue)
                {
                    itemBinder?.InitializeLeftFromRight();
                }
                isInitialValue = false;
            });
            // Runs the child binder's initialization before its own in both directions, and
            // disposes the child binder and the subscription together with this binder.
            var binder = new ObjectBinder<PlaylistAction, Entity.IAction>(left, right)
                .DoBeforeInitializeRightFromLeft(() => itemBinder?.InitializeRightFromLeft())
                .DoBeforeInitializeLeftFromRight(() => itemBinder?.InitializeLeftFromRight())
                .RegisterChildDisposable(() => itemDisposible)
                .RegisterChildDisposable(() => replacements);

            return left.Bind(scheduler, entityFactory, right, binder);
        }

        /// <summary>
        /// Binds three value pairs. Entity-to-action updates use the non-reversible paths, so
        /// changes coming from the entity add no undo entries. A missing uuid becomes Guid.Empty
        /// through ToGuidOrEmpty, and a null name becomes "".
        /// </summary>
        protected static ObjectBinder<PlaylistAction, Entity.IAction.Types.IPlaylistItemType> CreateBinder(IUiScheduler scheduler, PlaylistAction left, Entity.IAction.Types.IPlaylistItemType right)
        {
            return new ObjectBinder<PlaylistAction, Entity.IAction.Types.IPlaylistItemType>(left, right)
                .Bind(
                    l => l.WhenPropertyChanges(nameof(PlaylistIdentification)),
                    r => r.PlaylistUuid.WhenValueChanges.ToUnit().Merge(r.PlaylistName.WhenValueChanges.ToUnit()),
                    (l, r) =>
                    {
                        r.PlaylistUuid.Set(l.PlaylistID);
                        r.PlaylistName.Set(l.PlaylistName);
                    },
                    (r, l) => l.SetIdentifier(r.PlaylistUuid.ToGuidOrEmpty(), r.PlaylistName.Value ?? "", false))
                .Bind(
                    l => l.WhenPropertyChanges(nameof(PlaylistItemIdentification)),
                    r => r.ItemUuid.WhenValueChanges.ToUnit().Merge(r.ItemName.WhenValueChanges.ToUnit()),
                    (l, r) =>
                    {
                        r.ItemUuid.Set(l.PlaylistItemID);
                        r.ItemName.Set(l.PlaylistItemName);
                    },
                    (r, l) => l.SetPlaylistItem(r.ItemUuid.ToGuidOrEmpty(), r.ItemName.Value ?? ""))
                .Bind(
                    l => l.WhenPropertyChanges(nameof(AlwaysRetrigger)),
                    r => r.AlwaysRetrigger.WhenValueChanges,
                    (l, r) => r.AlwaysRetrigger.Set(l.AlwaysRetrigger),
                    (r, l) => l.SetValue(nameof(AlwaysRetrigger), ref l._alwaysRetrigger, r.AlwaysRetrigger.Value, (o, n) => l.OnAlwaysRetriggerChanged(o, n, false)));
        }

        /// <summary>
        /// False when no validator was created, for example while the factory is null.
        /// </summary>
        public override bool IsValid => _validator?.IsValid ?? false;
        protected override bool CanRename => false;
        public ScrimPosition Position => ScrimPosition.TopLeft;
        public DisplayMode DisplayMode => DisplayMode.Label;
        public bool IsEditable => true;
        public ListViewType ListViewType => ListViewType.Content;

        public Guid PlaylistID => PlaylistIdentification.Id;
        public string PlaylistName => PlaylistIdentification.Name;
        public Guid PlaylistItemID => PlaylistItemIdentification?.Id ?? Guid.Empty;
        public string PlaylistItemName => PlaylistItemIdentification?.Name ?? PlaylistName;

        public Identification PlaylistIdentification
        {
            get => _playlistIdenfication;
            // The callback also raises the derived id and name properties and DataModified, which
            // the validator listens to in order to revalidate.
            set => SetValue(nameof(PlaylistIdentification), ref _playlistIdenfication, value, () =>
            {
                OnPropertyChanged(nameof(PlaylistID));
                OnPropertyChanged(nameof(PlaylistName));
                OnDataModified();
            });
        }

        public Identification PlaylistItemIdentification
        {
            get => _playlistItemIdentification;
            set => SetValue(nameof(PlaylistItemIdentification), ref _playlistItemIdentification, value, () =>
            {
                OnPropertyChanged(nameof(PlaylistItemID));
                OnPropertyChanged(nameof(PlaylistItemName));
                OnDataModified();
            });
        }

        public bool AlwaysRetrigger
        {
            get => _alwaysRetrigger;
            set => SetValue(nameof(AlwaysRetrigger), ref _alwaysRetrigger, value, (o, n) => OnAlwaysRetriggerChanged(o, n, true));
        }

        public TimelineItemType TimelineItemType => TimelineItemType.Actions;

        /// <summary>
        /// With a null factory, SetValidator returns early and the action has no validator until
        /// one is assigned later, as CopyProperties does.
        /// </summary>
        protected PlaylistAction(IPlaylistActionValidatorFactory validatorFactory)
        {
            LinkProperties("IsValid", "IsValid");
            _validatorFactory = validatorFactory;
            SetValidator();
        }

        /// <summary>
        /// Only the public AlwaysRetrigger setter passes true; the binder passes false so entity
        /// updates skip the undo stack.
        /// </summary>
        internal void OnAlwaysRetriggerChanged(bool oldValue, bool newValue, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ActionPlaylistAlwaysRetrigger.ToAction(false), this, nameof(AlwaysRetrigger), oldValue, newValue);
            }

            OnDataModified();
        }

        public void SetIdentifier(Guid id, string name)
        {
            SetIdentifier(id, name, true);
        }

        /// <summary>
        /// Old values are captured before mutation so the undo delegate restores them; the undo and
        /// redo delegates call the public overload with the captured and new values.
        /// </summary>
        internal void SetIdentifier(Guid id, string name, bool isReversible)
        {
            var oldID = PlaylistID;
            var oldName = PlaylistName;

            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ActionSetPlaylist.ToAction(false), () => SetIdentifier(oldID, oldName), () => SetIdentifier(id, name), null, null, true);
            }

            // The with expression keeps the other fields of the identification; the name is set
            // separately through SetName, which also raises DefaultName.
            PlaylistIdentification = PlaylistIdentification with {Id = id};
            SetName(name);
            OnDataModified();
        }

        public void SetPlaylistItem(Guid id, string name)
        {
            // Built from Identification.Empty(), so fields other than Id and Name are reset. This
            // path never records undo.
            PlaylistItemIdentification = Identification.Empty() with {Id = id, Name = name};
            OnDataModified();
        }

        /// <summary>
        /// Also receives the validator's UpdateName event; a null name is stored as "".
        /// </summary>
        private void SetName(string name)
        {
            PlaylistIdentification = PlaylistIdentification with {Name = name ?? ""};
            OnPropertyChanged(nameof(DefaultName));
        }

        /// <summary>
        /// Keeps the current validator when the factory is null or returns null. Handlers are
        /// detached from the old validator before the new one is wired, so a replaced validator no
        /// longer raises IsValid or renames this action.
        /// </summary>
        private void SetValidator()
        {
            var validator = _validatorFactory?.Create(this);
            if (validator == null)
            {
                return;
            }

            if (_validator != null)
            {
                _validator.PropertyChanged -= RaiseLinkedValues;
                _validator.UpdateName -= SetName;
            }

            _validator = validator;
            _validator.PropertyChanged += RaiseLinkedValues;
            _validator.UpdateName += SetName;
        }

        /// <summary>
        /// The identifier is copied before SetValidator, so the new validator's first check sees
        /// the copied playlist id. The item is copied last.
        /// </summary>
        protected override T CopyProperties<T>(T action)
        {
            if (action is PlaylistAction playlistAction)
            {
                base.CopyProperties(playlistAction);
                playlistAction.SetIdentifier(PlaylistID, PlaylistName);
                playlistAction.AlwaysRetrigger = AlwaysRetrigger;
                playlistAction._validatorFactory = _validatorFactory;
                playlistAction.SetValidator();
                playlistAction.SetPlaylistItem(PlaylistItemID, PlaylistItemName);
            }

            return action;
        }
        
        /// <summary>
        /// Null names are written as empty strings; with no item set, ItemUuid holds Guid.Empty and
        /// ItemName holds the playlist name.
        /// </summary>
        public override RVProtoData.Action Serialize()
        {
            var data = base.Serialize();
            data.PlaylistItem = new RVProtoData.Action.Types.PlaylistItemType()
            {
                PlaylistUuid = PlaylistID.ToUUID(),
                PlaylistName = PlaylistName ?? string.Empty,
                AlwaysRetrigger = AlwaysRetrigger,
                ItemUuid = PlaylistItemID.ToUUID(),
                ItemName = PlaylistItemName ?? string.Empty
            };
            return data;
        }

        /// <summary>
        /// A missing PlaylistItem yields Guid.Empty and "". The identifier and the flag go through
        /// the reversible setters, so an attached undo stack records them.
        /// </summary>
        public override void Deserialize(RVProtoData.Action data, Pro.DO.Application.ApplicationData applicationData)
        {
            base.Deserialize(data, applicationData);
            var playlist = data?.PlaylistItem;
            SetIdentifier(playlist?.PlaylistUuid?.ToGuid() ?? Guid.Empty, playlist?.PlaylistName ?? "");

            AlwaysRetrigger = playlist?.AlwaysRetrigger ?? false;
            // A message without ItemUuid leaves the item null, so PlaylistItemName falls back to
            // the playlist name.
            PlaylistItemIdentification = data?.PlaylistItem?.ItemUuid is null
                ? null
                : Identification.Empty() with
                {
                    Id = data.PlaylistItem.ItemUuid.ToGuid(),
                    Name = data.PlaylistItem.ItemName ?? ""
                };
        }
    }
}
