/*
 * Shows one of two images depending on a bool: true selects StateOneSource and false selects
 * StateTwoSource, written into the inherited Source. The choice is only recomputed when State
 * changes and once on load.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Pro.UI.Controls;

public class TwoStateIcon : Icon {
    public static readonly DependencyProperty StateOneSourceProperty =
        DependencyProperty.Register(nameof(StateOneSource), typeof(ImageSource), typeof(TwoStateIcon));

    public static readonly DependencyProperty StateProperty =
        DependencyProperty.Register(nameof(State), typeof(bool), typeof(TwoStateIcon),
            new PropertyMetadata(false, OnStateChanged));

    public static readonly DependencyProperty StateTwoSourceProperty =
        DependencyProperty.Register(nameof(StateTwoSource), typeof(ImageSource), typeof(TwoStateIcon));

    public TwoStateIcon() {
        // State starts at false, and setting a property to its current value raises no change
        // callback, so the Loaded pass applies the current state after the sources have been set.
        Loaded += (s, e) => {
                      OnStateChanged(this, new DependencyPropertyChangedEventArgs(StateProperty, State, State));
                  };
    }

    public bool State {
        get => (bool)GetValue(StateProperty);
        set => SetValue(StateProperty, value);
    }

    public ImageSource? StateOneSource {
        get => (ImageSource?)GetValue(StateOneSourceProperty);
        set => SetValue(StateOneSourceProperty, value);
    }

    public ImageSource? StateTwoSource {
        get => (ImageSource?)GetValue(StateTwoSourceProperty);
        set => SetValue(StateTwoSourceProperty, value);
    }

    private static void OnStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
        var t = (TwoStateIcon)d;

        var isState1 = (bool)e.NewValue;
        // Reads the new value from the event args, which the Loaded call fills with State itself.
        t.Source = isState1 ? t.StateOneSource : t.StateTwoSource;
    }
}
