/*
 * Lets the user pick a line count between Minimum and Maximum on a labeled slider, optionally
 * offering only even counts plus the two ends. InitializeTicks rebuilds the tick positions, the
 * labels and the _values position table whenever Minimum, Maximum or IsTickedByTwos changes, then
 * resets the selection to Minimum. Two properties stay in step: SelectedValue holds the line count
 * and ActualSelectedValue holds the slider position, and each one's change callback writes the
 * other. In plain mode both hold the same number; in by-twos mode the position is an index into
 * _values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Controls;

public partial class LinesPerSlideControl
{
    /// <summary>
    /// Maps slider positions to line counts in by-twos mode, so index n holds the count shown at
    /// tick n. It is filled only in that mode and stays empty otherwise, so it must not be indexed
    /// then.
    /// </summary>
    private readonly List<int> _values = new List<int>();

    #region IsTickedByTwosProperty Dependency Property

    public static readonly DependencyProperty IsTickedByTwosProperty = DependencyProperty.Register(nameof(IsTickedByTwos), typeof(bool), typeof(LinesPerSlideControl), new PropertyMetadata(false, OnIsTickedByTwosChanged));

    public bool IsTickedByTwos
    {
        get => (bool)GetValue(IsTickedByTwosProperty);
        set => SetValue(IsTickedByTwosProperty, value);
    }

    #endregion IsTickedByTwosProperty Dependency Property

    #region ActualMaximum Read-Only Dependency Property

    /// <summary>
    /// Upper bound of slider positions, not of line counts; only InitializeTicks sets it.
    /// </summary>
    private static readonly DependencyPropertyKey _actualMaximumPropertyKey = DependencyProperty.RegisterReadOnly(nameof(ActualMaximum), typeof(int), typeof(LinesPerSlideControl), new FrameworkPropertyMetadata());

    public static readonly DependencyProperty ActualMaximumProperty = _actualMaximumPropertyKey.DependencyProperty;

    public int ActualMaximum
    {
        get => (int)GetValue(ActualMaximumProperty);
        private set => SetValue(_actualMaximumPropertyKey, value);
    }

    #endregion ActualMaximum Read-Only Dependency Property

    #region ActualMinimum Read-Only Dependency Property

    /// <summary>
    /// Lower bound of slider positions, not of line counts; only InitializeTicks sets it.
    /// </summary>
    private static readonly DependencyPropertyKey _actualMinimumPropertyKey = DependencyProperty.RegisterReadOnly(nameof(ActualMinimum), typeof(int), typeof(LinesPerSlideControl), new FrameworkPropertyMetadata());

    public static readonly DependencyProperty ActualMinimumProperty = _actualMinimumPropertyKey.DependencyProperty;

    public int ActualMinimum
    {
        get => (int)GetValue(ActualMinimumProperty);
        private set => SetValue(_actualMinimumPropertyKey, value);
    }

    #endregion ActualMinimum Read-Only Dependency Property

    #region ActualSelectedValue Dependency Property

    /// <summary>
    /// Slider position; writing it updates SelectedValue through
    /// OnActualSelectedValuePropertyChanged.
    /// </summary>
    public static readonly DependencyProperty ActualSelectedValueProperty = DependencyProperty.Register(nameof(ActualSelectedValue), typeof(int), typeof(LinesPerSlideControl), new PropertyMetadata(0, OnActualSelectedValuePropertyChanged));

    public int ActualSelectedValue
    {
        get => (int)GetValue(ActualSelectedValueProperty);
        set => SetValue(ActualSelectedValueProperty, value);
    }

    #endregion ActualSelectedValue Dependency Property

    #region Labels Read-Only Bindable Property

    private static readonly DependencyPropertyKey _labelsPropertyKey = DependencyProperty.RegisterReadOnly(nameof(Labels), typeof(ObservableCollection<string>), typeof(LinesPerSlideControl), new PropertyMetadata());

    public static readonly DependencyProperty LabelsProperty = _labelsPropertyKey.DependencyProperty;

    public ObservableCollection<string> Labels
    {
        get => (ObservableCollection<string>)GetValue(LabelsProperty);
        private set => SetValue(_labelsPropertyKey, value);
    }

    #endregion Labels Read-Only Bindable Property

    #region MaximumProperty Dependency Property

    /// <summary>
    /// Changing either bound rebuilds the ticks and resets SelectedValue to Minimum, so the
    /// previous choice is dropped.
    /// </summary>
    public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum), typeof(int), typeof(LinesPerSlideControl), new FrameworkPropertyMetadata(4, OnMaximumPropertyChanged));

    public int Maximum
    {
        get => (int)GetValue(MaximumProperty);
        set => SetValue(MaximumProperty, value);
    }

    #endregion MaximumProperty Dependency Property

    #region MinimumProperty Dependency Property

    public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(int), typeof(LinesPerSlideControl), new FrameworkPropertyMetadata(1, OnMinimumPropertyChanged));

    public int Minimum
    {
        get => (int)GetValue(MinimumProperty);
        set => SetValue(MinimumProperty, value);
    }

    #endregion MinimumProperty Dependency Property

    #region SelectedValue Dependency Property

    /// <summary>
    /// The chosen line count, clamped into Minimum..Maximum by OnCoerceSelectedValueProperty before
    /// the change callback sees it.
    /// </summary>
    public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register(nameof(SelectedValue), typeof(int), typeof(LinesPerSlideControl), new PropertyMetadata(0, OnSelectedValuePropertyChanged, OnCoerceSelectedValueProperty));

    public int SelectedValue
    {
        get => (int)GetValue(SelectedValueProperty);
        set => SetValue(SelectedValueProperty, value);
    }

    #endregion SelectedValue Dependency Property

    #region Ticks Read-Only Bindable Property

    private static readonly DependencyPropertyKey _ticksPropertyKey = DependencyProperty.RegisterReadOnly(nameof(Ticks), typeof(DoubleCollection), typeof(LinesPerSlideControl), new PropertyMetadata());

    public static readonly DependencyProperty TicksProperty = _ticksPropertyKey.DependencyProperty;

    public DoubleCollection Ticks
    {
        get => (DoubleCollection)GetValue(TicksProperty);
        private set => SetValue(_ticksPropertyKey, value);
    }

    #endregion Ticks Read-Only Bindable Property

    public LinesPerSlideControl()
    {
        // Labels must exist before InitializeTicks clears it, and InitializeComponent must run
        // before InitializeTicks so that PART_LabeledSlider exists when its range is set.
        Labels = new ObservableCollection<string>();
        InitializeComponent();
        InitializeTicks();
    }

    private static void OnActualSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        LinesPerSlideControl item = (LinesPerSlideControl)d;
        // In by-twos mode the new value is a position used as an index into _values; with Minimum
        // 1 and Maximum 4 the table is [1, 2, 4], so position 2 gives 4 lines.
        item.SelectedValue = item.IsTickedByTwos ? item._values[(int)e.NewValue] : (int)e.NewValue;
    }

    private static object OnCoerceSelectedValueProperty(DependencyObject d, object baseValue)
    {
        LinesPerSlideControl item = (LinesPerSlideControl)d;
        // Out-of-range values are clamped rather than rejected: with the default bounds 1..4, a
        // value of 0 becomes 1 and 9 becomes 4.
        if ((int)baseValue < item.Minimum)
        {
            return item.Minimum;
        }

        return (int)baseValue > item.Maximum ? item.Maximum : baseValue!;
    }

    private static void OnIsTickedByTwosChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((LinesPerSlideControl)d).InitializeTicks();
    }

    private static void OnMaximumPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((LinesPerSlideControl)d).InitializeTicks();
    }

    private static void OnMinimumPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((LinesPerSlideControl)d).InitializeTicks();
    }

    private static void OnSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Example with table [1, 2, 4]: setting 3 finds position 2, whose callback writes back 4,
        // so the count snaps up to 4; the second pass finds position 2 again, which is unchanged,
        // so the round trip stops there.
        LinesPerSlideControl item = (LinesPerSlideControl)d;
        // When ticked by twos, a coerced value not in the list, such as an odd value between the
        // ends, maps to the first position whose value is not below it.
        item.ActualSelectedValue = item.IsTickedByTwos ? item._values.FindIndex(v => v >= (int)e.NewValue) : (int)e.NewValue;
    }

    private void InitializeTicks()
    {
        DoubleCollection doubleCollection = [];
        Labels.Clear();
        _values.Clear();
        int tickCount = 0;
        for (int i = Minimum; i <= Maximum; i++)
        {
            // Keeps every even count plus Minimum and Maximum even when they are odd; the Epsilon
            // comparisons amount to equality because both sides are integers. tickCount numbers
            // the kept entries 0, 1, 2 and so on.
            if (IsTickedByTwos && (i % 2 == 0 || Math.Abs(i - Minimum) < double.Epsilon || Math.Abs(i - Maximum) < double.Epsilon))
            {
                doubleCollection.Add(tickCount);
                _values.Add(i);
                tickCount++;
                Labels.Add(i.ToString(System.Globalization.CultureInfo.CurrentCulture));
            }
            else if (!IsTickedByTwos)
            {
                // Plain mode places each tick at the line count itself, which matches a slider
                // range of Minimum..Maximum.
                doubleCollection.Add(i);
                Labels.Add(i.ToString(System.Globalization.CultureInfo.CurrentCulture));
            }
        }

        // ActualMinimum and ActualMaximum describe the slider's position range, which in by-twos
        // mode is 0..tickCount-1 rather than the line-count range.
        PART_LabeledSlider.Minimum = ActualMinimum = IsTickedByTwos ? 0 : Minimum;
        // Example: 1..4 by twos keeps three entries, so the slider runs from 0 to 2.
        PART_LabeledSlider.Maximum = ActualMaximum = IsTickedByTwos ? tickCount - 1 : Maximum;
        Ticks = doubleCollection;

        // Moves the slider to its first position; in by-twos mode position 0 maps back to Minimum
        // through _values[0].
        ActualSelectedValue = ActualMinimum;
        // Setting SelectedValue directly covers the case where ActualSelectedValue already held
        // ActualMinimum and so raised no change. The guard skips this when by-twos mode kept no
        // entries, which happens when Minimum is above Maximum, because FindIndex would then find
        // no position for the count.
        if (!IsTickedByTwos || _values.Count > 0)
        {
            SelectedValue = Minimum;
        }
    }
}
