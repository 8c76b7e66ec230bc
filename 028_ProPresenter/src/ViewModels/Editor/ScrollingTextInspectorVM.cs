/*
 * Holds the scrolling-text settings of the selected closed paths. Each getter reads the first
 * selected path's scroller and falls back to false, 0 or default; each setter writes every
 * selected path. The constructor subscribes to each selected scroller's PropertyChanged and keeps
 * those subscriptions in step with the selection. Those notifications are relayed under the
 * scroller's property name, so bindings refresh when a scroller changes elsewhere. Turning
 * scrolling on is the only setter that prompts and the only one that uses an undo commit.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Editor;
using Pro.Text;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor;

/// <summary>
/// Scroll settings of the selected text shapes: read from the first one, written to all of them.
/// </summary>
public class ScrollingTextInspectorVM : NotifyPropertyChangedBase, IScrollingTextInspectorVM, ProPresenter.UI.ViewModels.IScrollingTextInspectorVM
{
    private readonly ObservableCollection<ICanvasElement> _selectedElements;
    private readonly IScrollingTextInspectorPrompt _prompt;

    public ScrollingTextInspectorVM(ObservableCollection<ICanvasElement> selectedElements, IScrollingTextInspectorPrompt prompt)
    {
        _selectedElements = selectedElements;
        // When no prompt is passed in, a default prompt is created.
        _prompt = prompt ?? new ScrollingTextInspectorPrompt();
        // Scrollers that leave the selection are unsubscribed and new ones subscribed. The empty
        // property name then tells bindings that every property may have changed, because the
        // first path may now be a different one.
        _selectedElements.CollectionChanged += (s, e) =>
        {
            e.OldItems?.OfType<ClosedBezierPath>().ForEach(el => el.TextScroller.PropertyChanged -= TextScroller_PropertyChanged);
            e.NewItems?.OfType<ClosedBezierPath>().ForEach(el => el.TextScroller.PropertyChanged += TextScroller_PropertyChanged);
            OnPropertyChanged(string.Empty);
        };
        // Paths already selected when this is built appear in no change event, so they are
        // subscribed here.
        SelectedElements.ForEach(el => el.TextScroller.PropertyChanged += TextScroller_PropertyChanged);
    }

    /// <summary>
    /// Built as a fresh array on every read, so each setter loops over a snapshot; selected
    /// elements that are not closed paths are skipped.
    /// </summary>
    private ClosedBezierPath[] SelectedElements => _selectedElements.OfType<ClosedBezierPath>().ToArray();

    private ITextScroller FirstScroller => SelectedElements.FirstOrDefault()?.TextScroller;

    private UndoStack UndoStack => SelectedElements.FirstOrDefault()?.UndoStack;

    /// <summary>
    /// Scrolling text doesn't go with text builds or with fills other than a solid color or a
    /// gradient: turning it on asks before removing them, and a refusal leaves scrolling off.
    /// </summary>
    public bool ShouldScrollText
    {
        get => FirstScroller?.ShouldScrollText ?? false;
        set
        {
            var elements = SelectedElements;
            // Turning scrolling off needs no prompt: it only clears the flag on every path,
            // outside any undo commit.
            if (!value)
            {
                elements.ForEach(e => e.TextScroller.ShouldScrollText = false);
                return;
            }

            bool removeReveal = elements.Any(e => e.RevealType != RevealType.None);
            if (removeReveal && !_prompt.ConfirmRemoveTextReveal())
            {
                // Raising the change after a refusal makes the bound control read back the
                // unchanged value, so it shows off again.
                OnPropertyChanged(nameof(ShouldScrollText));
                return;
            }

            // True when any run in any path's text has a fill other than a solid color or a
            // gradient; a path with no text counts as false.
            bool removeFill = elements.Any(e => e.Text?.Any(p => p.Any(HasAdvancedFill)) == true);
            if (removeFill && !_prompt.ConfirmRemoveTextFill())
            {
                OnPropertyChanged(nameof(ShouldScrollText));
                return;
            }

            // One commit holds the removals and the change, so a single undo reverts all of them.
            UndoStack?.BeginCommit(UndoActionTypes.TextScrollerSetShouldScrollText.ToAction());
            foreach (var element in elements)
            {
                // Both flags were computed over the whole selection, so every path loses its
                // reveal. Only runs that actually have an advanced fill are replaced; solid and
                // gradient runs keep theirs.
                if (removeReveal)
                    element.RevealType = RevealType.None;
                if (removeFill)
                {
                    element.Text?.IterateRuns(Pro.Text.Range.All, true, run =>
                    {
                        if (HasAdvancedFill(run))
                            run.Settings.Fill = new SolidTextFill();
                    });
                }
                element.TextScroller.ShouldScrollText = true;
            }
            UndoStack?.EndCommit();
        }
    }

    public double ScrollRate
    {
        get => FirstScroller?.ScrollRate ?? 0;
        set => SelectedElements.ForEach(e => e.TextScroller.ScrollRate = value);
    }

    public bool ShouldRepeat
    {
        get => FirstScroller?.ShouldRepeat ?? false;
        set => SelectedElements.ForEach(e => e.TextScroller.ShouldRepeat = value);
    }

    public double RepeatDistance
    {
        get => FirstScroller?.RepeatDistance ?? 0;
        set => SelectedElements.ForEach(e => e.TextScroller.RepeatDistance = value);
    }

    public ScrollingType ScrollDirection
    {
        get => FirstScroller?.ScrollDirection ?? default;
        set => SelectedElements.ForEach(e => e.TextScroller.ScrollDirection = value);
    }

    public bool StartsOffScreen
    {
        get => FirstScroller?.StartsOffScreen ?? false;
        set => SelectedElements.ForEach(e => e.TextScroller.StartsOffScreen = value);
    }

    public bool IsLinked
    {
        get => FirstScroller?.IsLinked ?? false;
        set => SelectedElements.ForEach(e => e.TextScroller.IsLinked = value);
    }

    public double FadeLeft
    {
        get => FirstScroller?.FadeLeft ?? 0;
        set => SelectedElements.ForEach(e => e.TextScroller.FadeLeft = value);
    }

    public double FadeRight
    {
        get => FirstScroller?.FadeRight ?? 0;
        set => SelectedElements.ForEach(e => e.TextScroller.FadeRight = value);
    }

    /// <summary>
    /// A new command object is built on every read; running it only sets StartsOffScreen on all
    /// selected paths.
    /// </summary>
    public ICommand EnableStartPositionCommand => new RelayCommand(() => StartsOffScreen = true);

    public ICommand DisableStartPositionCommand => new RelayCommand(() => StartsOffScreen = false);

    /// <summary>
    /// True for every fill type except SolidColor and Gradient; these are the runs that turning
    /// scrolling on resets to a new SolidTextFill.
    /// </summary>
    private static bool HasAdvancedFill(RunBase run)
        => !run.Settings.Fill.TextFillType.IsAnyOf(TextFillType.SolidColor, TextFillType.Gradient);

    private void TextScroller_PropertyChanged(object sender, PropertyChangedEventArgs e) => OnPropertyChanged(e.PropertyName);
}
