/*
 * Renders a button as plain underlined text. Its code-built template is a Border holding a
 * TextBlock, bound to the button's padding, background, foreground, content and content
 * alignments. Hover and press feedback are opacity triggers in a Style that ApplyEffectStyle
 * rebuilds from the two flags, both at construction and whenever either flag changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Pro.UI.Controls;

public class UnderlinedButton : BorderlessButton {
    /// <summary>
    /// Both flags default to true and share one callback, so toggling either one rebuilds the whole
    /// style.
    /// </summary>
    public static readonly DependencyProperty ShowHoverEffectProperty =
        DependencyProperty.Register(
            nameof(ShowHoverEffect),
            typeof(bool),
            typeof(UnderlinedButton),
            new PropertyMetadata(true, OnEffectPropertyChanged)
        );

    public static readonly DependencyProperty ShowPressedEffectProperty =
        DependencyProperty.Register(
            nameof(ShowPressedEffect),
            typeof(bool),
            typeof(UnderlinedButton),
            new PropertyMetadata(true, OnEffectPropertyChanged)
        );

    public bool ShowHoverEffect {
        get => (bool)GetValue(ShowHoverEffectProperty);
        set => SetValue(ShowHoverEffectProperty, value);
    }

    public bool ShowPressedEffect {
        get => (bool)GetValue(ShowPressedEffectProperty);
        set => SetValue(ShowPressedEffectProperty, value);
    }

    public UnderlinedButton() {
        // A transparent rather than null background keeps the padding area around the text
        // clickable.
        Background = Brushes.Transparent;
        BorderThickness = new Thickness(0);
        Cursor = Cursors.Hand;

        // The template is assembled with FrameworkElementFactory in code, so this control needs no
        // XAML resource.
        var template = new ControlTemplate(typeof(UnderlinedButton));
        var border = new FrameworkElementFactory(typeof(Border));
        var textBlock = new FrameworkElementFactory(typeof(TextBlock));

        border.SetBinding(Border.PaddingProperty, new Binding("Padding") {
            RelativeSource = RelativeSource.TemplatedParent
        });

        border.SetBinding(Border.BackgroundProperty, new Binding("Background") {
            RelativeSource = RelativeSource.TemplatedParent
        });

        textBlock.SetBinding(TextBlock.ForegroundProperty, new Binding("Foreground") {
            RelativeSource = RelativeSource.TemplatedParent
        });

        // Content is shown through TextBlock.Text, so the template renders it as text rather than
        // hosting it as a child element.
        textBlock.SetBinding(TextBlock.TextProperty, new Binding("Content") {
            RelativeSource = RelativeSource.TemplatedParent
        });

        textBlock.SetBinding(HorizontalAlignmentProperty, new Binding("HorizontalContentAlignment") {
            RelativeSource = RelativeSource.TemplatedParent
        });

        textBlock.SetBinding(VerticalAlignmentProperty, new Binding("VerticalContentAlignment") {
            RelativeSource = RelativeSource.TemplatedParent
        });

        textBlock.SetValue(TextBlock.TextDecorationsProperty, TextDecorations.Underline);

        border.AppendChild(textBlock);
        template.VisualTree = border;

        Template = template;
        ApplyEffectStyle();
    }

    private static void OnEffectPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
        if (d is UnderlinedButton btn) {
            btn.ApplyEffectStyle();
        }
    }

    private void ApplyEffectStyle() {
        // A fresh Style replaces whatever Style the button had, so one set from outside is
        // overwritten whenever a flag changes.
        var style = new Style(typeof(UnderlinedButton));

        if (ShowHoverEffect) {
            var hoverTrigger = new Trigger {
                Property = IsMouseOverProperty,
                Value = true
            };
            hoverTrigger.Setters.Add(new Setter(OpacityProperty, 0.8));
            style.Triggers.Add(hoverTrigger);
        }

        // This trigger is added after the hover trigger, and later triggers win when both match,
        // so pressing while hovered gives 0.6.
        if (ShowPressedEffect) {
            var pressedTrigger = new Trigger {
                Property = IsPressedProperty,
                Value = true
            };
            pressedTrigger.Setters.Add(new Setter(OpacityProperty, 0.6));
            style.Triggers.Add(pressedTrigger);
        }

        Style = style;
    }
}
