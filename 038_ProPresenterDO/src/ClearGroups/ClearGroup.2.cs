/*
 * Models a clear group: a name, a set of layer clear types, a set of timeline output destinations,
 * a next-slide flag, a preview-visibility flag and icon settings. It keeps all of these in two-way
 * sync with an entity IClearGroup through an ObjectBinder. Every local setter goes through
 * SetValue with a change callback, and that callback raises DataModified. When the change was made
 * locally, the callback also commits the old and new values to the optional UndoStack. Values that
 * arrive from the entity reuse the same callbacks with isReversible set to false, so they never
 * create undo entries. Serialize converts the current state into the protobuf ClearGroup message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Google.Protobuf;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using static Pro.Entity.IAction.Types;
using static Pro.Entity.IClearGroupsDocument.Types;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using Action = System.Action;
using ClearType = ProPresenter.DO.Actions.ClearType;
using ClearTypes = Pro.SerializationInterop.RVProtoData.Action.Types;
using ClearGroupTypes = Pro.SerializationInterop.RVProtoData.ClearGroupsDocument.Types;
using Color = System.Windows.Media.Color;
using Colors = System.Windows.Media.Colors;
using Guid = System.Guid;

namespace ProPresenter.DO.ClearGroups
{
    public class ClearGroup : NotifyPropertyChangedBase, ICloneable<ClearGroup>, IIdentifiable, ITriggerable
    {
        /// <summary>
        /// Each instance starts with a fresh random id, so a new or cloned group has its own
        /// identity until the binder copies the entity's Uuid into this field.
        /// </summary>
        private Guid _id = Guid.NewGuid();
        private string _name = string.Empty;
        private readonly ObservableCollection<ClearType> _clearTargets = new();
        private readonly ObservableCollection<OutputDestination> _timelineTargets = new();
        private bool _clearNextSlide;
        private bool _isHiddenInPreview;
        private BitmapSource? _icon;
        private ImageType _imageType;
        private bool _isIconTinted;
        /// <summary>
        /// White is the starting tint and also the fallback when the entity supplies no tint
        /// colour.
        /// </summary>
        private Color _iconTint = Colors.White;

        /// <summary>
        /// Each Bind call pairs a local change stream with a remote one, and supplies a writer for
        /// each direction. Remote-to-local writers pass isReversible false, so entity updates raise
        /// DataModified but stay out of the undo history. Only the two collection bindings and the
        /// ImageType binding are handed the UI scheduler.
        /// </summary>
        public ObjectBinder<ClearGroup, IClearGroup> Bind(IClearGroup clearGroup, IUiScheduler uiScheduler)
        {
            // The ID binding writes _id directly rather than through SetValue, so an id taken from
            // the entity raises no PropertyChanged, DataModified or undo commit. Collections are
            // synced in place by insert, move and remove, so each step passes through the
            // CollectionChanged handlers.
            return new ObjectBinder<ClearGroup, IClearGroup>(this, clearGroup)
                .Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges, (l, r) => r.Uuid.Set(l.ID),
                    (r, l) => l._id = r.Uuid.Value)
                .Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
                    (l, r) => r.Name.Set(l.Name),
                    (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value,
                        (o, n) => l.OnNameChanged(o, n, false)))
                .Bind(l => ObservableHelpers.WhenCollectionChanges(l._clearTargets), r => r.LayerTargets.WhenValueChanges,
                    (l, r) => r.LayerTargets.Set(ImmutableCollectionsMarshal.AsImmutableArray(
                        l.ClearTargets.Select(t => t.ToEntityClearType()).ToArray())),
                    (r, l) => r.LayerTargets.Value.SynchronizeTo(l._clearTargets, Equals,
                        (a, index) => l._clearTargets.Insert(index, a.ToClearType()),
                        l._clearTargets.Move,
                        l._clearTargets.RemoveAt),
                    null, uiScheduler.Scheduler)
                .Bind(l => ObservableHelpers.WhenCollectionChanges(l._timelineTargets), r => r.TimelineTargets.WhenValueChanges,
                    (l, r) => r.TimelineTargets.Set(ImmutableCollectionsMarshal.AsImmutableArray(
                        l.TimelineTargets.Select(t => t.ToContentDestination()).ToArray())),
                    (r, l) => r.TimelineTargets.Value.SynchronizeTo(l._timelineTargets, Equals,
                        (a, index) => l._timelineTargets.Insert(index, a.ToOutputDestination()),
                        l._timelineTargets.Move,
                        l._timelineTargets.RemoveAt),
                    null, uiScheduler.Scheduler)
                .Bind(l => l.WhenPropertyChanges(nameof(ClearNextSlide)),
                    r => r.ClearPresentationNextSlide.WhenValueChanges,
                    (l, r) => r.ClearPresentationNextSlide.Set(l.ClearNextSlide),
                    (r, l) => l.SetValue(nameof(ClearNextSlide), ref l._clearNextSlide,
                        r.ClearPresentationNextSlide.Value, (o, n) => l.OnClearNextSlideChanged(o, n, false)))
                .Bind(l => l.WhenPropertyChanges(nameof(IsHiddenInPreview)), r => r.IsHiddenInPreview.WhenValueChanges,
                    (l, r) => r.IsHiddenInPreview.Set(l.IsHiddenInPreview),
                    (r, l) => l.SetValue(nameof(IsHiddenInPreview), ref l._isHiddenInPreview,
                        r.IsHiddenInPreview.Value, (o, n) => l.OnIsHiddenInPreviewChanged(o, n, false)))
                .Bind(l => l.WhenPropertyChanges(nameof(ImageType)), r => r.ImageType.WhenValueChanges,
                    (l, r) => r.ImageType.Set(l.ImageType.ToEntityImageType()),
                    (r, l) => l.SetValue(nameof(ImageType), ref l._imageType, r.ImageType.Value.ToImageType(),
                        (o, n) => l.OnImageTypeChanged(o, n, false)),
                    null, uiScheduler.Scheduler)
                .Bind(l => l.WhenPropertyChanges(nameof(IsIconTinted)), r => r.IsIconTinted.WhenValueChanges,
                    (l, r) => r.IsIconTinted.Set(l.IsIconTinted),
                    (r, l) => l.SetValue(nameof(IsIconTinted), ref l._isIconTinted, r.IsIconTinted.Value,
                        (o, n) => l.OnIsIconTintedChanged(o, n, false)))
                .Bind(l => l.WhenPropertyChanges(nameof(IconTint)), r => r.IconTintColor.WhenValueChanges,
                    (l, r) => r.IconTintColor.Set(l.IconTint.ToEntityColor()),
                    (r, l) => l.SetValue(nameof(IconTint), ref l._iconTint, r.IconTintColor.Value?.ToColor() ?? Colors.White,
                        (o, n) => l.OnIconTintChanged(o, n, false)))
                .Bind(l => l.WhenPropertyChanges(nameof(Icon)), r => r.ImageData.WhenValueChanges,
                    (l, r) => r.ImageData.Set(l.Icon?.ToByteArray()),
                    (r, l) => l.SetValue(nameof(Icon), ref l._icon, r.ImageData.Value?.ToBitmapSource(),
                        (o, n) => l.OnIconChanged(o, n, false)));
        }

        /// <summary>
        /// Serves as the matcher for SynchronizeTo. It compares an entity clear type with a local
        /// one by converting the entity value to the local enum first.
        /// </summary>
        private static bool Equals(Pro.Entity.IAction.Types.ClearType x, ClearType y)
        {
            return x.ToClearType() == y;
        }

        /// <summary>
        /// Same role for timeline targets: the entity destination is converted to OutputDestination
        /// before the comparison.
        /// </summary>
        private static bool Equals(ContentDestination x, OutputDestination y)
        {
            return x.ToOutputDestination() == y;
        }

        /// <summary>
        /// Has no setter, so the id can change only through the binder.
        /// </summary>
        public Guid ID => _id;

        public string Name
        {
            get => _name;
            // The callback passes isReversible true, so a user edit of the name is committed to
            // the undo stack.
            set => SetValue(nameof(Name), ref _name, value, (o, n) => OnNameChanged(o, n, true));
        }

        /// <summary>
        /// Read-only views over the backing collections. Callers change the contents through the
        /// Toggle and Clear methods, or through the binder.
        /// </summary>
        public IReadOnlyList<ClearType> ClearTargets => _clearTargets;
        public IReadOnlyList<OutputDestination> TimelineTargets => _timelineTargets;

        public bool ClearNextSlide
        {
            get => _clearNextSlide;
            set => SetValue(nameof(ClearNextSlide), ref _clearNextSlide, value, (o, n) => OnClearNextSlideChanged(o, n, true));
        }

        public bool IsHiddenInPreview
        {
            get => _isHiddenInPreview;
            set => SetValue(nameof(IsHiddenInPreview), ref _isHiddenInPreview, value,
                (o, n) => OnIsHiddenInPreviewChanged(o, n, true));
        }

        public BitmapSource? Icon
        {
            get => _icon;
            set => SetValue(nameof(Icon), ref _icon, value, (o, n) => OnIconChanged(o, n, true));
        }

        public ImageType ImageType
        {
            get => _imageType;
            set => SetValue(nameof(ImageType), ref _imageType, value, (o, n) => OnImageTypeChanged(o, n, true));
        }

        public bool IsIconTinted
        {
            get => _isIconTinted;
            set => SetValue(nameof(IsIconTinted), ref _isIconTinted, value, (o, n) => OnIsIconTintedChanged(o, n, true));
        }

        /// <summary>
        /// Derived colour, for example IsIconTinted false with IconTint red gives White, and true
        /// gives red. It has no field, so the tint and tinted-flag callbacks raise its change
        /// notification.
        /// </summary>
        public Color IconFill => IsIconTinted ? IconTint : Colors.White;

        public Color IconTint
        {
            get => _iconTint;
            set => SetValue(nameof(IconTint), ref _iconTint, value, (o, n) => OnIconTintChanged(o, n, true));
        }

        /// <summary>
        /// When this is null, every Commit call below is skipped, but the changes themselves still
        /// apply.
        /// </summary>
        public UndoStack? UndoStack { get; set; }

        /// <summary>
        /// Subscribing here means every collection change raises DataModified and a PropertyChanged
        /// for the matching list property. That includes clears, toggles, clone fills and binder
        /// syncs.
        /// </summary>
        public ClearGroup()
        {
            _clearTargets.CollectionChanged += OnClearTargetsCollectionChanged;
            _timelineTargets.CollectionChanged += OnTimelineTargetsCollectionChanged;
        }

        public ClearGroup(UndoStack undoStack) : this()
        {
            UndoStack = undoStack;
        }

        /// <summary>
        /// Like the callbacks below, this commits to the undo stack only for local edits, and it
        /// always raises DataModified.
        /// </summary>
        internal void OnNameChanged(string oldValue, string newValue, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ClearGroupName.ToAction(), this, nameof(Name), oldValue, newValue);
            OnDataModified();
        }

        internal void OnClearNextSlideChanged(bool oldValue, bool newValue, bool isReversible)
        {
            // This flag is recorded under the same undo action type as the target toggles, not a
            // type of its own.
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ClearGroupTargets.ToAction(), this, nameof(ClearNextSlide),
                    oldValue, newValue);
            OnDataModified();
        }

        internal void OnIsHiddenInPreviewChanged(bool oldValue, bool newValue, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ClearGroupIsHiddenInPreview.ToAction(), this, nameof(IsHiddenInPreview),
                    oldValue, newValue);
            OnDataModified();
        }

        /// <summary>
        /// The undo entry holds the old and new BitmapSource references.
        /// </summary>
        internal void OnIconChanged(BitmapSource? oldValue, BitmapSource? newValue, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ClearGroupIcon.ToAction(), this, nameof(Icon), oldValue, newValue);
            OnDataModified();
        }

        internal void OnImageTypeChanged(ImageType oldValue, ImageType newValue, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ClearGroupIconType.ToAction(), this, nameof(ImageType), oldValue,
                    newValue);
            OnDataModified();
        }

        internal void OnIsIconTintedChanged(bool oldValue, bool newValue, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ClearGroupIsIconTinted.ToAction(), this, nameof(IsIconTinted), oldValue, newValue);
            OnDataModified();
            // IconFill reads IsIconTinted, so its bound views must be told to refresh.
            OnPropertyChanged(nameof(IconFill));
        }

        internal void OnIconTintChanged(Color oldValue, Color newValue, bool isReversible)
        {
            if (isReversible)
                UndoStack?.Commit(UndoActionTypes.ClearGroupIconTint.ToAction(), this, nameof(IconTint), oldValue, newValue);
            OnDataModified();
            // IconFill returns IconTint while tinting is on, so a tint change can alter it.
            OnPropertyChanged(nameof(IconFill));
        }

        /// <summary>
        /// The clone gets a new id and no UndoStack, so its initializer setters commit nothing. The
        /// Icon reference is shared with the original, not redrawn.
        /// </summary>
        public ClearGroup Clone()
        {
            ClearGroup clone = new ClearGroup
            {
                Name = Name,
                IsHiddenInPreview = IsHiddenInPreview,
                Icon = Icon,
                ImageType = ImageType,
                IsIconTinted = IsIconTinted,
                IconTint = IconTint,
                ClearNextSlide = ClearNextSlide
            };
            // These fills raise the clone's collection handlers, but no DataModified subscribers
            // exist yet.
            clone._clearTargets.AddRange(ClearTargets, true);
            clone._timelineTargets.AddRange(TimelineTargets, true);
            return clone;
        }

        /// <summary>
        /// Clears every layer target without an undo commit. The CollectionChanged handler still
        /// raises DataModified.
        /// </summary>
        public void ClearTargetLayers()
        {
            _clearTargets.Clear();
        }

        /// <summary>
        /// Same as ClearTargetLayers, for timeline destinations.
        /// </summary>
        public void ClearTimelineTargets()
        {
            _timelineTargets.Clear();
        }

        /// <summary>
        /// A toggle is its own inverse, so undo and redo both call it again. For example, an absent
        /// target is added, and undo then removes it.
        /// </summary>
        public void ToggleClearTarget(ClearType clearType)
        {
            if (_clearTargets.Contains(clearType))
                _clearTargets.Remove(clearType);
            else
                _clearTargets.Add(clearType);

            // The commit happens after the change, and only when an UndoStack is set.
            UndoStack?.Commit(UndoActionTypes.ClearGroupTargets.ToAction(),
                () => ToggleClearTarget(clearType), () => ToggleClearTarget(clearType), null, null, true);
        }

        /// <summary>
        /// Membership uses OutputDestination equality, so a destination appears at most once when
        /// it is added only through this method.
        /// </summary>
        public void ToggleTimelineTarget(OutputDestination contentDestination)
        {
            if (_timelineTargets.Contains(contentDestination))
                _timelineTargets.Remove(contentDestination);
            else
                _timelineTargets.Add(contentDestination);

            UndoStack?.Commit(UndoActionTypes.ClearGroupTargets.ToAction(),
                () => ToggleTimelineTarget(contentDestination), () => ToggleTimelineTarget(contentDestination),
                null, null, true);
        }

        /// <summary>
        /// Builds a fresh protobuf message on each call. Nothing in this object is changed.
        /// </summary>
        public ClearGroupTypes.ClearGroup Serialize()
        {
            ClearGroupTypes.ClearGroup clearGroup = new()
            {
                Uuid = ID.ToUUID(),
                Name = Name ?? string.Empty,
                IsHiddenInPreview = IsHiddenInPreview,
                ImageType = ImageType.ToProto(),
                IsIconTinted = IsIconTinted,
                IconTintColor = IconTint.ToProtoColor(),
                ClearPresentationNextSlide = ClearNextSlide
            };

            foreach (ClearType clearType in ClearTargets)
            {
                // A value that is no target layer is never written to the file.
                if (!System.Enum.IsDefined(clearType))
                    continue;

                // A single local ClearType yields both the target layer and its content
                // destination through the out parameter.
                ClearTypes.ClearType proto = new()
                {
                    TargetLayer = clearType.ToProtoClearTargetLayer(out ClearTypes.ContentDestination destination),
                    ContentDestination = destination
                };
                clearGroup.LayerTargets.Add(proto);
            }

            // Unlike the layer targets, timeline targets are written without any filtering.
            clearGroup.TimelineTargets.AddRange(TimelineTargets.Select(t => t.ToProtoDestination()));
            // Without an icon, an empty ByteString is written, because protobuf bytes fields do
            // not accept null.
            clearGroup.ImageData = Icon?.ToByteString() ?? ByteString.Empty;

            return clearGroup;
        }

        /// <summary>
        /// Called by every property callback and both collection handlers, so subscribers hear
        /// about any change from any source.
        /// </summary>
        private void OnDataModified()
        {
            DataModified?.Invoke();
        }

        /// <summary>
        /// Takes no arguments, so subscribers learn that something changed but not which value.
        /// </summary>
        public event Action? DataModified;

        /// <summary>
        /// Raises DataModified first, then PropertyChanged for the list, for every add, remove,
        /// move or reset.
        /// </summary>
        private void OnClearTargetsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            OnDataModified();
            OnPropertyChanged(nameof(ClearTargets));
        }

        /// <summary>
        /// Mirrors the layer-target handler for timeline destinations.
        /// </summary>
        private void OnTimelineTargetsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            OnDataModified();
            OnPropertyChanged(nameof(TimelineTargets));
        }
    }
}
