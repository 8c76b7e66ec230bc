/*
 * Keeps a fill element from the template sized and positioned to show how far a horizontal
 * slider's Value has advanced, either from the track start or within the selection range. Loading,
 * resizing, Value changes and selection changes all lead to UpdateMarkers. UpdateMarkers converts
 * slider units to pixels using the width of the Canvas that holds the fill, then passes the
 * results to the overridable OnUpdateMarkers.
 */
using System;
using System.ComponentModel;

using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using WPF = System.Windows;

using Pro.UI.Utility;

namespace Pro.UI.Controls;

[WPF.TemplatePart(Name = ElapsedFillName, Type = typeof(WPF.FrameworkElement))]
public class FillSlider
    : Slider
{
    private const string TrackName = "PART_Track";
    private const string ElapsedFillName = "PART_ElapsedFill";

    #region Properties

    protected Track Track { get; private set; }
    protected WPF.FrameworkElement ElapsedFill { get; private set; }

    #endregion

    public FillSlider()
    {
        Loaded += (s, e) => UpdateMarkers();
        SizeChanged += (s, e) => UpdateMarkers();

        // Selection changes raise no virtual hook on Slider, so value-change notifications are
        // subscribed through the property descriptor while the control is loaded.
        Loaded += (s, e) =>
        {
            // Removing before adding keeps a repeated Loaded event from subscribing twice. The
            // Unloaded handler removes the subscriptions again so the descriptors stop referencing
            // this control.
            DependencyPropertyDescriptor.FromProperty(SelectionStartProperty, typeof(FillSlider))?.
                RemoveValueChanged(this, OnSelectionChanged);
            DependencyPropertyDescriptor.FromProperty(SelectionStartProperty, typeof(FillSlider))?.
                AddValueChanged(this, OnSelectionChanged);

            DependencyPropertyDescriptor.FromProperty(SelectionEndProperty, typeof(FillSlider))?.
                RemoveValueChanged(this, OnSelectionChanged);
            DependencyPropertyDescriptor.FromProperty(SelectionEndProperty, typeof(FillSlider))?.
                AddValueChanged(this, OnSelectionChanged);
        };

        Unloaded += (s, e) =>
        {
            DependencyPropertyDescriptor.FromProperty(SelectionStartProperty, typeof(FillSlider))?.
                RemoveValueChanged(this, OnSelectionChanged);
            DependencyPropertyDescriptor.FromProperty(SelectionEndProperty, typeof(FillSlider))?.
                RemoveValueChanged(this, OnSelectionChanged);
        };
    }

    private void OnSelectionChanged(object sender, EventArgs e) => UpdateMarkers();

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // A missing or mistyped part stays null, and UpdateMarkers then does nothing.
        Track = GetTemplateChild(TrackName) as Track;
        ElapsedFill = GetTemplateChild(ElapsedFillName) as WPF.FrameworkElement;
    }

    protected override void OnValueChanged(double oldValue, double newValue)
    {
        base.OnValueChanged(oldValue, newValue);

        UpdateMarkers();
    }

    private void UpdateMarkers()
    {
        if (Track is null || ElapsedFill is null)
            return;

        // Only horizontal layout is handled, so a vertical slider with both parts present throws
        // here.
        if (Orientation is not Orientation.Horizontal)
            throw new NotSupportedException();

        // With IsDirectionReversed the ends and the selection bounds are swapped. The pixel scale
        // below then turns negative, and distances still come out measured from the left edge.
        double SliderMin = IsDirectionReversed ? Maximum : Minimum;
        double SliderMax = IsDirectionReversed ? Minimum : Maximum;

        double SliderSelectionStart = IsDirectionReversed ? SelectionEnd : SelectionStart;
        double SliderSelectionEnd = IsDirectionReversed ? SelectionStart : SelectionEnd;

        double ValueRange = SliderMax - SliderMin;
        Canvas GraphicParent = ElapsedFill.FindVisualParent<Canvas>();

        // This is pixels per slider unit: a 200-wide canvas over 0..100 gives 2. Without a Canvas
        // ancestor, every position becomes 0.
        double ViewElementWidth = (GraphicParent is not null ? GraphicParent.RenderSize.Width : 0) / ValueRange;

        // Example at 2 px per unit: Value 30 with no selection gives width 60 from 0, and with
        // selection 20..50 it gives min(20, 60) = 20 starting at 40. A Value left of the start
        // would give a negative width, which is raised to 0.
        double FillWidth = Math.Max(IsSelectionRangeEnabled ?
            Math.Min((Value - SliderSelectionStart) * ViewElementWidth, (SliderSelectionEnd - SliderSelectionStart) * ViewElementWidth)
            : (Value - SliderMin) * ViewElementWidth, 0);

        double FillStart = (IsSelectionRangeEnabled ? SliderSelectionStart - SliderMin : 0) * ViewElementWidth;
        double FillEnd = (IsSelectionRangeEnabled ? SliderSelectionEnd - SliderMin : (SliderMax - SliderMin)) * ViewElementWidth;

        OnUpdateMarkers(FillWidth, FillStart, FillEnd);
    }

    /// <summary>
    /// The base version applies only the width and the left offset, while overrides also receive
    /// the end position of the fill range.
    /// </summary>
    protected virtual void OnUpdateMarkers(double fillWidth, double startPosition, double endPosition)
    {
        if (ElapsedFill is not null)
        {
            ElapsedFill.Width = fillWidth;
            Canvas.SetLeft(ElapsedFill, startPosition);
        }
    }
}
