/*
 * Keeps the playlist a playlist action targets, an optional item inside that playlist, and an
 * AlwaysRetrigger flag, and keeps them in step with an entity model and a protobuf message.
 * CreateBinder links the action to the entity's playlist-item payload and rebuilds that link
 * whenever the payload is replaced. Every property change raises OnDataModified, which the
 * validator built by the injected factory listens to. The validator can push a corrected playlist
 * name back through SetName. User edits to the playlist and to AlwaysRetrigger go onto the undo
 * stack, while changes that come from the entity do not.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using ProPresenter.DO.Presentation;
using Nito.AsyncEx;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Entity = Pro.Entity;
using IAction = Pro.DO.Triggering.IAction;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenter.DO.Actions
{
    public abstract class PlaylistAction : ActionBase, IScrimSource
    {
        #region Private Variables

        private Identification _playlistIdenfication = Identification.Empty();

        private IPlaylistActionValidatorFactory _validatorFactory;

        private IPlaylistActionValidator _validator;

        private bool _alwaysRetrigger;
        /// <summary>
        /// Null until an item is set or deserialized; PlaylistItemID then reads Guid.Empty and
        /// PlaylistItemName falls back to the playlist name.
        /// </summary>
        private Identification _playlistItemIdentification;

        #endregion Private Variables

        #region Binding

        /// <summary>
        /// Makes sure the entity holds a playlist-item payload, binds the action to the entity, and
        /// binds the playlist fields through a child binder that is rebuilt whenever the payload
        /// changes.
        /// </summary>
        public static IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, PlaylistAction left, Entity.IAction right)
        {
            // Without a payload there would be nothing for the child binder to bind to, so an
            // empty one is created first.
            if ((right.ActionTypeData.Value as Entity.IAction.Types.IActionTypeData.IPlaylistItem) is null)
            {
                right.ActionTypeData.Set(entityFactory.Create<Entity.IAction.Types.IActionTypeData.IPlaylistItem>());
            }

            // Assigning a new binder to the SerialDisposable disposes the one it replaces, so only
            // one child binder is live at a time.
            SerialDisposable item = new();
            ObjectBinder<PlaylistAction, Entity.IAction.Types.IPlaylistItemType> itemBinder = null;
            // The first notification only builds the child binder, and the parent's initialize
            // hooks handle its first sync. Any later replacement pulls the new entity values into
            // the action at once.
            bool isInitialValue = true;
            IDisposable replacements = right.ActionTypeData.WhenValueChanges.Subscribe(_ =>
            {
                var data = right.ActionTypeData.Value as Entity.IAction.Types.IActionTypeData.IPlaylistItem;
                itemBinder = data is not null
                    ? CreateBinder(scheduler, left, data.Value)
                    : null;
                item.Disposable = itemBinder;
                if (!isInitialValue)
                {
                    itemBinder?.InitializeLeftFromRight();
                }
                isInitialValue = false;
            });

            // The hooks run the child binder's sync before the parent's own, in both directions,
            // and both disposables go with the parent binder.
            var binder = new ObjectBinder<PlaylistAction, Entity.IAction>(left, right)
                .DoBeforeInitializeRightFromLeft(() => itemBinder?.InitializeRightFromLeft())
                .DoBeforeInitializeLeftFromRight(() => itemBinder?.InitializeLeftFromRight())
                .RegisterChildDisposable(() => item)
                .RegisterChildDisposable(() => replacements);

            return left.Bind(scheduler, entityFactory, right, binder);
        }

        /// <summary>
        /// Binds three field pairs in both directions: playlist UUID and name, item UUID and name,
        /// and AlwaysRetrigger.
        /// </summary>
        protected static ObjectBinder<PlaylistAction, Entity.IAction.Types.IPlaylistItemType> CreateBinder(
            IUiScheduler scheduler,
            PlaylistAction left,
            Entity.IAction.Types.IPlaylistItemType right)
        {
            return new ObjectBinder<PlaylistAction, Entity.IAction.Types.IPlaylistItemType>(left, right)
                .Bind(l => l.WhenPropertyChanges(nameof(PlaylistIdentification)),
                    r => Observable.Merge<System.Reactive.Unit>(
                        r.PlaylistUuid.WhenValueChanges.ToUnit(),
                        r.PlaylistName.WhenValueChanges.ToUnit()),
                    (l, r) =>
                    {
                        r.PlaylistUuid.Set(l.PlaylistID);
                        r.PlaylistName.Set(l.PlaylistName);
                    },
                    (r, l) =>
                    {
                        // Entity-driven updates are kept off the undo stack, although
                        // SetIdentifier itself commits an undo entry.
                        using (l.UndoStack?.StartIgnoreContext())
                        {
                            l.SetIdentifier(r.PlaylistUuid.ToGuidOrEmpty(), r.PlaylistName.Value ?? string.Empty);
                        }
                    })
                .Bind(l => l.WhenPropertyChanges(nameof(PlaylistItemIdentification)),
                    r => Observable.Merge<System.Reactive.Unit>(
                        r.ItemUuid.WhenValueChanges.ToUnit(),
                        r.ItemName.WhenValueChanges.ToUnit()),
                    (l, r) =>
                    {
                        r.ItemUuid.Set(l.PlaylistItemID);
                        r.ItemName.Set(l.PlaylistItemName);
                    },
                    (r, l) => l.SetPlaylistItem(r.ItemUuid.ToGuidOrEmpty(), r.ItemName.Value ?? string.Empty))
                .Bind(l => l.WhenPropertyChanges(nameof(AlwaysRetrigger)),
                    r => r.AlwaysRetrigger.WhenValueChanges,
                    (l, r) => r.AlwaysRetrigger.Set(l.AlwaysRetrigger),
                    (r, l) => l.SetValue(nameof(AlwaysRetrigger), ref l._alwaysRetrigger, r.AlwaysRetrigger.Value, (o, n) =>
                    {
                        l.OnAlwaysRetriggerChanged(o, n, isReversible: false);
                    }));
        }

        #endregion Binding

        #region Constructor

        protected PlaylistAction(IPlaylistActionValidatorFactory validatorFactory)
        {
            // Registered before the validator is attached, because the validator's PropertyChanged
            // is routed to RaiseLinkedValues.
            LinkProperties(nameof(IsValid), nameof(IsValid));
            _validatorFactory = validatorFactory;
            // With a null factory, as in Clone, no validator is created here and IsValid stays
            // false.
            SetValidator();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// False whenever no validator is attached.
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
            set => SetValue(nameof(AlwaysRetrigger), ref _alwaysRetrigger, value, (o, n) =>
            {
                OnAlwaysRetriggerChanged(o, n, isReversible: true);
            });
        }
        #endregion Properties

        #region ITimelineItem Implementation

        public TimelineItemType TimelineItemType => TimelineItemType.Actions;

        #endregion ITimelineItem Implementation

        #region Methods

        /// <summary>
        /// Only user-facing changes pass isReversible true, and only then is the old and new value
        /// pair committed for undo.
        /// </summary>
        internal void OnAlwaysRetriggerChanged(bool oldValue, bool newValue, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ActionPlaylistAlwaysRetrigger.ToAction(false), this, nameof(AlwaysRetrigger), oldValue, newValue);
            }
            OnDataModified();
        }

        /// <summary>
        /// Takes the current ID and name before committing, so undo and redo call back into
        /// SetIdentifier with the old or new pair.
        /// </summary>
        public void SetIdentifier(Guid id, string name)
        {
            var oldID = PlaylistID;
            var oldName = PlaylistName;
            UndoStack?.Commit(
                UndoActionTypes.ActionSetPlaylist.ToAction(false),
                () => SetIdentifier(oldID, oldName),
                () => SetIdentifier(id, name),
                null,
                null,
                true);

            // The ID is set first and the name second. Each assignment raises OnDataModified,
            // which reruns validation against the new ID.
            PlaylistIdentification = PlaylistIdentification with { Id = id };
            SetName(name);
            OnDataModified();
        }

        /// <summary>
        /// Builds a fresh identification and does not touch the undo stack.
        /// </summary>
        public void SetPlaylistItem(Guid id, string name)
        {
            PlaylistItemIdentification = Identification.Empty() with { Id = id, Name = name };
            OnDataModified();
        }

        /// <summary>
        /// Also handles the validator's UpdateName event. For example, if the stored name is "Old"
        /// but the playlist with this ID is now named "New", the validator calls this with "New".
        /// </summary>
        private void SetName(string name)
        {
            PlaylistIdentification = PlaylistIdentification with { Name = name ?? string.Empty };
            OnPropertyChanged(nameof(DefaultName));
        }

        /// <summary>
        /// Keeps the current validator when the factory is null or returns null. An old validator
        /// is unhooked before the new one is hooked, so its events are not delivered twice.
        /// </summary>
        private void SetValidator()
        {
            var validator = _validatorFactory?.Create(this);
            if (validator is null)
            {
                return;
            }

            if (_validator is not null)
            {
                _validator.PropertyChanged -= RaiseLinkedValues;
                _validator.UpdateName -= SetName;
            }

            _validator = validator;
            _validator.PropertyChanged += RaiseLinkedValues;
            _validator.UpdateName += SetName;
        }

        #endregion Methods

        #region Override Methods

        /// <summary>
        /// The playlist is copied before the factory and validator, so the new validator's first
        /// check sees the copied ID and name.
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
                // Copied after the validator, and this does not rerun it, because the validator
                // reads only the playlist ID and name.
                playlistAction.SetPlaylistItem(PlaylistItemID, PlaylistItemName);
            }

            return action;
        }

        #endregion Override Methods

        #region Serialization

        /// <summary>
        /// Null names are written as empty strings.
        /// </summary>
        public override Action Serialize()
        {
            var action = base.Serialize();
            action.PlaylistItem = new Action.Types.PlaylistItemType
            {
                PlaylistUuid = PlaylistID.ToUUID(),
                PlaylistName = PlaylistName ?? string.Empty,
                AlwaysRetrigger = AlwaysRetrigger,
                ItemUuid = PlaylistItemID.ToUUID(),
                ItemName = PlaylistItemName ?? string.Empty
            };
            return action;
        }

        public override void Deserialize(Action data, ApplicationData applicationData)
        {
            base.Deserialize(data, applicationData);
            var playlistItem = data?.PlaylistItem;
            // A missing payload gives Guid.Empty, an empty name and AlwaysRetrigger false. Because
            // this goes through SetIdentifier, an undo entry is committed when UndoStack is set.
            SetIdentifier(playlistItem?.PlaylistUuid?.ToGuid() ?? Guid.Empty, playlistItem?.PlaylistName ?? string.Empty);
            AlwaysRetrigger = playlistItem?.AlwaysRetrigger ?? false;
            var itemUuid = data?.PlaylistItem?.ItemUuid;
            // With no item UUID the item identification becomes null, so the item name reverts to
            // the playlist name.
            PlaylistItemIdentification = itemUuid is null
                ? null
                : Identification.Empty() with
                {
                    Id = itemUuid.ToGuid(),
                    Name = data.PlaylistItem.ItemName ?? string.Empty,
                };
        }

        #endregion Serialization
    }
}
