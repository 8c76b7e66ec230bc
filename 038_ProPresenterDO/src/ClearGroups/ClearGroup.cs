/*
 * Models a clear group: a name, a list of clear targets, a list of timeline output destinations, a
 * preview-hidden flag and icon settings. Each property setter goes through SetValue and then a
 * change handler, which commits an undo entry when the change is reversible and raises
 * DataModified. Bind links the model two ways to an entity clear group. Local changes are pushed
 * to the entity, and entity changes are written back into the fields with isReversible false, so
 * changes that come from syncing never reach the undo stack. The target collections raise
 * DataModified and a change notice for their read-only views on every insert, move or remove.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Reactive.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.Entity;
using ProPresenter.DO.Actions;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.ClearGroups;

public class ClearGroup : NotifyPropertyChangedBase, ICloneable<ClearGroup>, IIdentifiable, ITriggerable
{
    /// <summary>
    /// Each Bind call pairs a local change stream with an entity value stream, and gives one step
    /// that pushes to the entity and one that pulls from it. Pulling ID writes _id directly, so no
    /// change notice or handler runs. The target lists are pulled through SynchronizeTo, which
    /// inserts, moves and removes items until the local list matches the entity list, using the
    /// Equals overloads below to compare across types. A null entity tint color becomes White, and
    /// null image data gives a null Icon.
    /// </summary>
    public ObjectBinder<ClearGroup, IClearGroupsDocument.Types.IClearGroup> Bind(IClearGroupsDocument.Types.IClearGroup clearGroup, IUiScheduler uiScheduler)
    {
        return new ObjectBinder<ClearGroup, IClearGroupsDocument.Types.IClearGroup>(this, clearGroup)
            .Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges, (l, r) => r.Uuid.Set(l.ID), (r, l) => l._id = r.Uuid.Value)
            .Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges, (l, r) => r.Name.Set(l.Name), (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value, (o, n) => l.OnNameChanged(o, n, false)))
            .Bind(
                l => l._clearTargets.WhenCollectionChanges(),
                r => r.LayerTargets.WhenValueChanges,
                (l, r) => r.LayerTargets.Set([..l.ClearTargets.Select(t => t.ToEntityClearType())]),
                (r, l) => r.LayerTargets.Value.SynchronizeTo(l._clearTargets, Equals, (a, index) => l._clearTargets.Insert(index, a.ToClearType()), l._clearTargets.Move, l._clearTargets.RemoveAt), uiScheduler: uiScheduler.Scheduler)
            .Bind(
                l => l._timelineTargets.WhenCollectionChanges(),
                r => r.TimelineTargets.WhenValueChanges,
                (l, r) => r.TimelineTargets.Set([..l.TimelineTargets.Select(t => t.ToContentDestination())]),
                (r, l) => r.TimelineTargets.Value.SynchronizeTo(l._timelineTargets, Equals, (a, index) => l._timelineTargets.Insert(index, a.ToOutputDestination()), l._timelineTargets.Move, l._timelineTargets.RemoveAt), uiScheduler: uiScheduler.Scheduler)
            .Bind(l => l.WhenPropertyChanges(nameof(ClearNextSlide)), r => r.ClearPresentationNextSlide.WhenValueChanges, (l, r) => r.ClearPresentationNextSlide.Set(l.ClearNextSlide), (r, l) => l.SetValue(nameof(ClearNextSlide), ref l._clearNextSlide, r.ClearPresentationNextSlide.Value, (o, n) => l.OnClearNextSlideChanged(o, n, false)))
            .Bind(l => l.WhenPropertyChanges(nameof(IsHiddenInPreview)), r => r.IsHiddenInPreview.WhenValueChanges, (l, r) => r.IsHiddenInPreview.Set(l.IsHiddenInPreview), (r, l) => l.SetValue(nameof(IsHiddenInPreview), ref l._isHiddenInPreview, r.IsHiddenInPreview.Value, (o, n) => l.OnIsHiddenInPreviewChanged(o, n, false)))
            .Bind(l => l.WhenPropertyChanges(nameof(ImageType)), r => r.ImageType.WhenValueChanges, (l, r) => r.ImageType.Set(l.ImageType.ToEntityImageType()), (r, l) => l.SetValue(nameof(ImageType), ref l._imageType, r.ImageType.Value.ToImageType(), (o, n) => l.OnImageTypeChanged(o, n, false)), uiScheduler: uiScheduler.Scheduler)
            .Bind(l => l.WhenPropertyChanges(nameof(IsIconTinted)), r => r.IsIconTinted.WhenValueChanges, (l, r) => r.IsIconTinted.Set(l.IsIconTinted), (r, l) => l.SetValue(nameof(IsIconTinted), ref l._isIconTinted, r.IsIconTinted.Value, (o, n) => l.OnIsIconTintedChanged(o, n, false)))
            .Bind(l => l.WhenPropertyChanges(nameof(IconTint)), r => r.IconTintColor.WhenValueChanges, (l, r) => r.IconTintColor.Set(l.IconTint.ToEntityColor()), (r, l) => l.SetValue(nameof(IconTint), ref l._iconTint, r.IconTintColor.Value?.ToColor() ?? Colors.White, (o, n) => l.OnIconTintChanged(o, n, false)))
            .Bind(l => l.WhenPropertyChanges(nameof(Icon)), r => r.ImageData.WhenValueChanges, (l, r) => r.ImageData.Set(l.Icon?.ToByteArray()), (r, l) => l.SetValue(nameof(Icon), ref l._icon, r.ImageData.Value?.ToBitmapSource(), (o, n) => l.OnIconChanged(o, n, false)));
    }

    /// <summary>
    /// Converts the entity value before comparing, so that SynchronizeTo can match entity items to
    /// existing local items across the two types.
    /// </summary>
    private static bool Equals(Pro.Entity.IAction.Types.ClearType x, ClearType y) => x.ToClearType() == y;
    private static bool Equals(Pro.Entity.IAction.Types.ContentDestination x, OutputDestination y) => x.ToOutputDestination() == y;

    /// <summary>
    /// A new group starts with a random id. Bind can replace it with the entity Uuid, and Clone
    /// does not copy it, so a clone gets its own id.
    /// </summary>
    private Guid _id = Guid.NewGuid();
    public Guid ID => _id;

    private string _name = string.Empty;
    public string Name { get => _name; set => SetValue(nameof(Name), ref _name, value, (o, n) => OnNameChanged(o, n)); }

    /// <summary>
    /// Changed only inside this class, by the Toggle methods, Clone and the Bind pull. Outside code
    /// sees only the read-only ClearTargets view.
    /// </summary>
    private readonly ObservableCollection<ClearType> _clearTargets = [];
    public IReadOnlyList<ClearType> ClearTargets => _clearTargets;

    private readonly ObservableCollection<OutputDestination> _timelineTargets = [];
    public IReadOnlyList<OutputDestination> TimelineTargets => _timelineTargets;
    private bool _clearNextSlide;
    public bool ClearNextSlide { get => _clearNextSlide; set => SetValue(nameof(ClearNextSlide), ref _clearNextSlide, value, (o, n) => OnClearNextSlideChanged(o, n)); }

    private bool _isHiddenInPreview;
    public bool IsHiddenInPreview { get => _isHiddenInPreview; set => SetValue(nameof(IsHiddenInPreview), ref _isHiddenInPreview, value, (o, n) => OnIsHiddenInPreviewChanged(o, n)); }

    private BitmapSource? _icon;
    public BitmapSource? Icon { get => _icon; set => SetValue(nameof(Icon), ref _icon, value, (o, n) => OnIconChanged(o, n)); }
    
    private ImageType _imageType;
    public ImageType ImageType { get => _imageType; set => SetValue(nameof(ImageType), ref _imageType, value, (o, n) => OnImageTypeChanged(o, n)); }

    private bool _isIconTinted = false;
    public bool IsIconTinted { get => _isIconTinted; set => SetValue(nameof(IsIconTinted), ref _isIconTinted, value, (o, n) => OnIsIconTintedChanged(o, n)); }
    /// <summary>
    /// Derived value with no backing field. If IsIconTinted is false and IconTint is red, the
    /// result is White. The IsIconTinted and IconTint handlers raise its change notice, because no
    /// setter exists to do it.
    /// </summary>
    public Color IconFill => IsIconTinted ? IconTint : Colors.White;

    private System.Windows.Media.Color _iconTint = Colors.White;
    public Color IconTint { get => _iconTint; set => SetValue(nameof(IconTint), ref _iconTint, value, (o, n) => OnIconTintChanged(o, n)); }

    /// <summary>
    /// Optional. When it is null, changes still raise DataModified but record no undo entries.
    /// </summary>
    public UndoStack? UndoStack { get; set; }
    public event Action? DataModified;

    /// <summary>
    /// Subscribing here means every collection change, including those from Bind and Clone, raises
    /// DataModified and a notice for the matching read-only view.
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

    internal void OnNameChanged(string oldValue, string newValue, bool isReversible = true)
    {
        // False only when the value comes from the entity through Bind.
        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.ClearGroupName.ToAction(), this, nameof(Name), oldValue, newValue, null, null);
        OnDataModified();
    }

    internal void OnClearNextSlideChanged(bool oldValue, bool newValue, bool isReversible = true)
    {
        // Recorded under the ClearGroupTargets action type, the same type the target toggles use.
        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.ClearGroupTargets.ToAction(), this, nameof(ClearNextSlide), oldValue, newValue);
        OnDataModified();
    }

    internal void OnIsHiddenInPreviewChanged(bool oldValue, bool newValue, bool isReversible = true)
    {
        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.ClearGroupIsHiddenInPreview.ToAction(), this, nameof(IsHiddenInPreview), oldValue, newValue);
        OnDataModified();
    }

    internal void OnIconChanged(BitmapSource? oldValue, BitmapSource? newValue, bool isReversible = true)
    {
        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.ClearGroupIcon.ToAction(), this, nameof(Icon), oldValue, newValue);
        OnDataModified();
    }

    internal void OnImageTypeChanged(ImageType oldValue, ImageType newValue, bool isReversible = true)
    {
        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.ClearGroupIconType.ToAction(), this, nameof(ImageType), oldValue, newValue);
        OnDataModified();
    }

    internal void OnIsIconTintedChanged(bool oldValue, bool newValue, bool isReversible = true)
    {
        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.ClearGroupIsIconTinted.ToAction(), this, nameof(IsIconTinted), oldValue, newValue);
        OnDataModified();
        // IconFill depends on this value, so its change notice must be raised here.
        OnPropertyChanged(nameof(IconFill));
    }

    internal void OnIconTintChanged(Color oldValue, Color newValue, bool isReversible = true)
    {
        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.ClearGroupIconTint.ToAction(), this, nameof(IconTint), oldValue, newValue);
        OnDataModified();
        OnPropertyChanged(nameof(IconFill));
    }

    public ClearGroup Clone()
    {
        // The clone has no undo stack, so the initializer setters commit no undo entries.
        // DataModified has no subscribers yet, so raising it has no effect.
        var clearGroup = new ClearGroup
        {
            Name = Name,
            IsHiddenInPreview = IsHiddenInPreview,
            Icon = Icon,
            ImageType = ImageType,
            IsIconTinted = IsIconTinted,
            IconTint = IconTint,
            ClearNextSlide = ClearNextSlide,
        };
        // The targets are added directly to the backing collections, because the public views are
        // read-only.
        clearGroup._clearTargets.AddRange(ClearTargets);
        clearGroup._timelineTargets.AddRange(TimelineTargets);
        return clearGroup;
    }

    /// <summary>
    /// Adds the target if it is absent and removes it if it is present. Undo and redo both toggle
    /// the same value again, because two toggles cancel out. For example, [A] toggled on A gives
    /// [], and undoing toggles A back to give [A].
    /// </summary>
    public void ToggleClearTarget(ClearType clearType)
    {
        if (_clearTargets.Contains(clearType))
            _clearTargets.Remove(clearType);
        else
            _clearTargets.Add(clearType);
        UndoStack?.Commit(UndoActionTypes.ClearGroupTargets.ToAction(), () =>
        {
            ToggleClearTarget(clearType);
        }, () =>
        {
            ToggleClearTarget(clearType);
        });
    }

    public void ToggleTimelineTarget(OutputDestination contentDestination)
    {
        // Contains and Remove rely on OutputDestination equality. Remove takes out only the first
        // matching item.
        if (_timelineTargets.Contains(contentDestination))
            _timelineTargets.Remove(contentDestination);
        else
            _timelineTargets.Add(contentDestination);
        UndoStack?.Commit(UndoActionTypes.ClearGroupTargets.ToAction(), () =>
        {
            ToggleTimelineTarget(contentDestination);
        }, () =>
        {
            ToggleTimelineTarget(contentDestination);
        });
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    /// <summary>
    /// This raises the ClearTargets notice, since the collection itself is hidden behind the
    /// read-only view.
    /// </summary>
    private void OnClearTargetsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        OnDataModified();
        OnPropertyChanged(nameof(ClearTargets));
    }

    private void OnTimelineTargetsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        OnDataModified();
        OnPropertyChanged(nameof(TimelineTargets));
    }
}
