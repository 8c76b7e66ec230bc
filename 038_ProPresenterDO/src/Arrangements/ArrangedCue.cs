/*
 * Wraps one SlideCue within its CueGroup as an arrangement item, deriving display values such as
 * name, labels, colors, thumbnail aspect, scale, duration and live video input, plus a list of
 * scrim items overlaid on it. The constructor hooks RaiseLinkedValues to property changes on the
 * cue, its slide action, slide, group and media actions. LinkProperties and LinkAction then map
 * those source property names onto this object's notifications or onto a scrim rebuild. Scrim
 * items are rebuilt from hotkeys, actions, go-to-next, transition and duration, while validator
 * warnings are spliced in by CheckWarning; both replace the list under one lock.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.DO.Label;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Hotkey;
using ProPresenter.DO.Media;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Transition;
using Pro.ssAPI;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using Colors = System.Windows.Media.Colors;
using Pro.Common;
using ProPresenter.DO.LiveVideo;

namespace ProPresenter.DO.Arrangements;

public class ArrangedCue : LinkedNotifyPropertyChangedBase, IThumbnailSource, IUniformViewSource, ITriggerable, IArrangedCue
{
    /// <summary>
    /// Null when the cue has no slide action, which is why most members below guard it with
    /// null-conditionals.
    /// </summary>
    private SlideBase Slide => Source.SlideAction?.Slide;

    public SlideCue Source { get; }

    public CueGroup Group { get; }

    #region Group

    /// <summary>
    /// First and Last throw if the group's Cues is empty.
    /// </summary>
    public bool IsGroupHead => Group.Cues.First() == Source;
    public bool IsGroupTail => Group.Cues.Last() == Source;

    private bool _showSlideHotkey;
    internal bool ShowSlideHotkey
    {
        get => _showSlideHotkey;
        // Passes RebuildScrimItems to SetValue so the hotkey entry in ScrimItems follows this
        // flag.
        set => SetValue(ref _showSlideHotkey, value, RebuildScrimItems);
    }

    private bool _showGroupHotkey;
    internal bool ShowGroupHotkey
    {
        get => _showGroupHotkey;
        set => SetValue(ref _showGroupHotkey, value, RebuildScrimItems);
    }

    public string Name
    {
        // Prop slides show the cue's own name. Other slides show the group label text only while
        // ShowGroupLabel is set, and an empty string otherwise.
        get => Source.SlideAction?.ActionType == Pro.DO.Triggering.ActionType.PropSlide
            ? Source.Name
            : ShowGroupLabel ? GroupLabel?.Text ?? string.Empty : string.Empty;
        set => throw new NotSupportedException();
    }

    public bool CanRename => false;

    public bool IsEnabled => Source.IsEnabled;

    public bool IsMediaPending => Slide is CustomSlide { IsBackgroundMediaPending: true };

    public bool IsValid => Source.IsValid;

    public Color BackgroundColor => Group.Label?.Color ?? Colors.Transparent;

    /// <summary>
    /// Takes the first media action whose media is live video; null when there is none.
    /// </summary>
    public LiveVideoInput LiveVideoInput => Source.Actions.FirstOrDefaultOf<MediaAction>(m => m.Media is LiveVideoMedia)?.LiveVideo?.LiveVideo.Input;

    public string LabelName => Source.SlideAction?.Label?.Text ?? string.Empty;
    public Color LabelColor => Source.SlideAction?.Label?.Color ?? Colors.Transparent;
    public Brush LabelForeground => Brushes.White;

    public GroupLabel GroupLabel => Group.Label;

    private bool _showGroupLabel;
    public bool ShowGroupLabel
    {
        get => _showGroupLabel;
        // Name reads ShowGroupLabel, so toggling it must re-announce Name.
        set => SetValue(ref _showGroupLabel, value, () => OnPropertyChanged(nameof(Name)));
    }

    public bool ShowIndex => true;

    private int _index;
    public int Index
    {
        get => _index;
        set => SetValue(ref _index, value);
    }

    #endregion

    /// <summary>
    /// The list is replaced as a whole and never changed in place, so the getter hands out a
    /// consistent snapshot without taking the lock.
    /// </summary>
    private IReadOnlyList<IScrimSource> _scrimItems = Array.Empty<IScrimSource>();
    private readonly System.Threading.Lock _scrimItemsLock = new();

    public IEnumerable<IScrimSource> ScrimItems
    {
        get => _scrimItems;
    }

    public double ThumbnailAspectRatio
    {
        get
        {
            // A 1920 by 1080 slide gives about 1.778; with no slide the ratio falls back to 1.0.
            return Slide is not null ?
                Slide.Size.X / Slide.Size.Y
                : 1.0;
        }
    }

    public int BuildCount => Slide?.ManualBuildCount ?? 0;

    private int _buildPosition;
    public int BuildPosition
    {
        get => _buildPosition;
        set => SetValue(ref _buildPosition, value);
    }

    /// <summary>
    /// Preview media that is not drawable falls back to ScaleToFit here and to MiddleCenter below.
    /// </summary>
    public ScaleBehavior ScaleBehavior => Source.GetPreviewMedia() is IDrawMedia drawMedia
        ? drawMedia.Drawing.ScaleBehavior
        : ScaleBehavior.ScaleToFit;

    public ScaleAlignment ScaleAlignment => Source.GetPreviewMedia() is IDrawMedia drawMedia
        ? drawMedia.Drawing.EffectiveScaleAlignment
        : ScaleAlignment.MiddleCenter;

    /// <summary>
    /// Skips media actions with zero duration. With durations of zero and then 30 seconds, the
    /// result is 30 seconds; with none positive, it is zero.
    /// </summary>
    public TimeSlice Duration => Source.Actions.FirstOrDefaultOf<MediaAction>(m =>
        m.MediaDuration > TimeSlice.Zero)?.MediaDuration ?? TimeSlice.Zero;

    /// <summary>
    /// Forwards subscriptions to the slide's own event. With no slide, add and remove do nothing,
    /// so the handler never fires.
    /// </summary>
    public event Action VisualInvalidated
    {
        add
        {
            if (Slide is not null)
                Slide.VisualInvalidated += value;
        }
        remove
        {
            if (Slide is not null)
                Slide.VisualInvalidated -= value;
        }
    }

    private readonly SlideCueValidator _validator;

    public ArrangedCue(SlideCue cue, CueGroup group)
    {
        Source = cue;
        Group = group;
        // Warnings reach this object only through the CheckWarning callback, not through
        // RebuildScrimItems.
        _validator = new SlideCueValidator(Source, CheckWarning);

        // Builds the initial scrim list before any change notifications are wired up.
        RebuildScrimItems();

        // When a subscribed source reports Label, these dependent properties are announced as
        // well.
        LinkProperties(nameof(CueGroup.Label),
            nameof(Name),
            nameof(LabelName),
            nameof(LabelColor),
            nameof(LabelForeground));

        LinkProperties(nameof(SlideBase.Size), nameof(ThumbnailAspectRatio));
        LinkProperties(nameof(Slide.ManualBuildCount), nameof(BuildCount));
        LinkProperties(nameof(SlideCue.IsEnabled), nameof(IsEnabled));
        LinkProperties(nameof(SlideCue.IsValid), nameof(IsValid));

        // A label change also alters the background color and the group hotkey, so scrims are
        // rebuilt.
        LinkAction(nameof(CueGroup.Label), () =>
        {
            OnPropertyChanged(nameof(GroupLabel));
            OnPropertyChanged(nameof(BackgroundColor));
            OnPropertyChanged(nameof(LabelForeground));
            RebuildScrimItems();
        });

        LinkAction(nameof(MediaAction.MediaDuration), () =>
        {
            OnPropertyChanged(nameof(Duration));
            RebuildScrimItems();
        });

        // Each of these source properties feeds an entry in the scrim list.
        LinkAction(
            new[]
            {
                nameof(SlideCue.Hotkey),
                nameof(SlideBase.SelectedTransition),
                nameof(SlideCue.GotoNext),
                nameof(SlideCue.CompletionTime),
                nameof(SlideCue.CompletionTarget)
            },
            RebuildScrimItems
        );

        LinkProperties(nameof(SlideCue.Name), nameof(Name));
        LinkProperties(nameof(Media.Properties.DrawingProperties.ScaleBehavior), nameof(ScaleBehavior));
        LinkProperties(nameof(Media.Properties.DrawingProperties.EffectiveScaleAlignment), nameof(ScaleAlignment));
        LinkProperties(nameof(Media.Properties.LiveVideoProperties.Input), nameof(LiveVideoInput));
        LinkProperties(nameof(Duration), nameof(Duration));
        LinkProperties(nameof(CustomSlide.IsBackgroundMediaPending), nameof(IsMediaPending));

        // Keeps media action subscriptions in step as actions are added or removed.
        Source.Actions.CollectionChanged += Actions_CollectionChanged;

        if (Slide is CustomSlide customSlide)
        {
            customSlide.PropertyChanged += RaiseLinkedValues;
        }

        // Hooks the actions already present; later ones arrive through Actions_CollectionChanged.
        SetupActions(Source.Actions);
        Source.PropertyChanged += RaiseLinkedValues;
        if (Source.SlideAction is not null)
        {
            Source.SlideAction.PropertyChanged += RaiseLinkedValues;
            Source.SlideAction.Slide.PropertyChanged += RaiseLinkedValues;
        }

        group.PropertyChanged += RaiseLinkedValues;
        if (group.Label is not null)
        {
            // Hotkey edits on the group label rebuild the scrims directly.
            group.Label.Hotkey.PropertyChanged += (s, e) => RebuildScrimItems();
        }
    }

    private void Actions_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Removed items are unhooked before added ones are hooked, which covers a Replace event
        // carrying both.
        TeardownActions(e.OldItems?.OfType<ActionBase>());
        SetupActions(e.NewItems?.OfType<ActionBase>());
        RebuildScrimItems();

        OnPropertyChanged(nameof(LiveVideoInput));
        OnPropertyChanged(nameof(Duration));
        OnPropertyChanged(nameof(ScaleAlignment));
        OnPropertyChanged(nameof(ScaleBehavior));
    }

    private void SetupActions(IEnumerable<IAction> actions)
    {
        // Only media actions get hooks: their drawing, their live video source and the action
        // itself.
        actions?.ForEach(a =>
        {
            if (a is MediaAction mediaAction)
            {
                if (mediaAction.Media is IDrawMedia drawMedia)
                {
                    drawMedia.Drawing.PropertyChanged += RaiseLinkedValues;
                }
                if (mediaAction.Media is ILiveVideoMedia liveVideoMedia)
                {
                    liveVideoMedia.LiveVideo.PropertyChanged += RaiseLinkedValues;
                }
                mediaAction.PropertyChanged += RaiseLinkedValues;
            }
        });

        OnPropertyChanged(nameof(LiveVideoInput));
        OnPropertyChanged(nameof(Duration));
    }

    private void TeardownActions(IEnumerable<ActionBase> actions)
    {
        actions?.ForEach(a =>
        {
            if (a is MediaAction mediaAction)
            {
                if (mediaAction.Media is IDrawMedia drawMedia)
                {
                    drawMedia.Drawing.PropertyChanged -= RaiseLinkedValues;
                }
                if (mediaAction.Media is ILiveVideoMedia liveVideoMedia)
                {
                    liveVideoMedia.LiveVideo.PropertyChanged -= RaiseLinkedValues;
                }
            }
        });
    }

    public bool HasHotkey(Key key)
    {
        // Returns true when a visible hotkey matches, checking the slide hotkey before the group
        // hotkey.
        if (ShowSlideHotkey
            && Source.Hotkey is { } slideHotkey
            && slideHotkey.Key == key)
        {
            return true;
        }

        if (ShowGroupHotkey
            && GroupLabel is { } groupLabel
            && groupLabel.Hotkey?.Key == key)
        {
            return true;
        }

        return false;
    }

    private void RebuildScrimItems()
    {
        using (_scrimItemsLock.EnterScope())
        {
            // Resulting order: at most one hotkey, then warnings, non-header actions that are
            // scrim sources, go-to-next, transition, and duration.
            var newItems = new List<IScrimSource>();

            // The group hotkey takes precedence. If both it and the slide hotkey are shown and
            // valid, only the group key is added.
            if (ShowGroupHotkey
                && GroupLabel?.Hotkey?.IsValid() == true)
            {
                newItems.Add(new SlideHotkey(GroupLabel.Hotkey.Key));
            }
            else if (ShowSlideHotkey
                && Source.Hotkey?.IsValid() == true)
            {
                newItems.Add(new SlideHotkey(Source.Hotkey.Key));
            }

            // Warnings are carried over from the previous list because only CheckWarning creates
            // them.
            newItems.AddRange(_scrimItems.OfType<WarningScrimItem>());
            newItems.AddRange(Source.Actions.Where(a =>
                    a.ActionType != ActionType.Header)
                .OfType<IScrimSource>());

            if (Source.GotoNext is not null)
            {
                newItems.Add(Source.GotoNext);
            }
            if (Slide?.SelectedTransition is not null)
            {
                newItems.Add(new TransitionScrimItem(Slide.SelectedTransition));
            }
            if (Duration != TimeSlice.Zero)
            {
                newItems.Add(new VideoDurationScrimItem(Duration));
            }

            // Swapped in as a new list so readers of ScrimItems never see a half-built one.
            _scrimItems = newItems;
        }

        // Notifications are raised after the lock is released.
        OnPropertyChanged(nameof(ScrimItems));
        // ScaleBehavior depends on the preview media, which the rebuild triggers may have changed.
        OnPropertyChanged(nameof(ScaleBehavior));
    }

    private void CheckWarning(bool isValid, string message)
    {
        using (_scrimItemsLock.EnterScope())
        {
            // Drops any existing warnings first, so repeated calls never stack more than one.
            var list = _scrimItems.Where(i => i is not WarningScrimItem).ToList();
            if (!isValid)
            {
                // Inserts the warning right after the hotkey entry. The rebuild adds at most one
                // hotkey, at the front, so the index is 0 or 1.
                var hotkeyCount = list.Count(i => i is SlideHotkey);
                list.Insert(hotkeyCount, new WarningScrimItem(message));
            }
            _scrimItems = list;
        }

        OnPropertyChanged(nameof(ScrimItems));
    }
}
