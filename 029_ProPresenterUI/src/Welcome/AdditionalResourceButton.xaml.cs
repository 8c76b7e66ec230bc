/*
 * A Welcome-page resource tile whose look and action are set entirely through dependency
 * properties: title and description text with their own foregrounds, a main and an additional icon
 * each tinted by a brush, separate normal and hover background brushes and opacities, and a
 * command. All of these can be bound from XAML; the constructor only loads the markup. Properties
 * registered without metadata (both icons and the command) are null until set, while the others
 * fall back to the defaults listed with them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.Welcome;

public partial class AdditionalResourceButton : UserControl
{
    /// <summary>
    /// Defaults to an empty string rather than null, so a tile with no title still binds to valid
    /// text.
    /// </summary>
    public static readonly DependencyProperty TitleProperty
        = DependencyProperty.Register(
            nameof(Title),
            typeof(string),
            typeof(AdditionalResourceButton),
            new PropertyMetadata(string.Empty));

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public static readonly DependencyProperty DescriptionProperty
        = DependencyProperty.Register(
            nameof(Description),
            typeof(string),
            typeof(AdditionalResourceButton),
            new PropertyMetadata(string.Empty));

    public string Description
    {
        get => (string)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    /// <summary>
    /// No default metadata, so a tile without an icon reads null here.
    /// </summary>
    public static readonly DependencyProperty IconProperty
        = DependencyProperty.Register(
            nameof(Icon),
            typeof(ImageSource),
            typeof(AdditionalResourceButton));

    public ImageSource Icon
    {
        get => (ImageSource)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }

    /// <summary>
    /// Defaults to white, matching the default title foreground.
    /// </summary>
    public static readonly DependencyProperty IconColorProperty
        = DependencyProperty.Register(
            nameof(IconColor),
            typeof(Brush),
            typeof(AdditionalResourceButton),
            new PropertyMetadata(Brushes.White));

    public Brush IconColor
    {
        get => (Brush)GetValue(IconColorProperty);
        set => SetValue(IconColorProperty, value);
    }

    /// <summary>
    /// Also null by default, so the second icon is optional.
    /// </summary>
    public static readonly DependencyProperty AdditionalIconProperty
        = DependencyProperty.Register(
            nameof(AdditionalIcon),
            typeof(ImageSource),
            typeof(AdditionalResourceButton));

    public ImageSource AdditionalIcon
    {
        get => (ImageSource)GetValue(AdditionalIconProperty);
        set => SetValue(AdditionalIconProperty, value);
    }

    public static readonly DependencyProperty AdditionalIconColorProperty
        = DependencyProperty.Register(
            nameof(AdditionalIconColor),
            typeof(Brush),
            typeof(AdditionalResourceButton),
            new PropertyMetadata(Brushes.White));

    public Brush AdditionalIconColor
    {
        get => (Brush)GetValue(AdditionalIconColorProperty);
        set => SetValue(AdditionalIconColorProperty, value);
    }

    /// <summary>
    /// Defaults to a translucent black brush; the separate BackgroundOpacity value is a distinct
    /// property layered on top by whatever binds both.
    /// </summary>
    public static readonly DependencyProperty BackgroundColorProperty
        = DependencyProperty.Register(
            nameof(BackgroundColor),
            typeof(Brush),
            typeof(AdditionalResourceButton),
            new PropertyMetadata(new SolidColorBrush(Color.FromArgb(0x40, 0x00, 0x00, 0x00))));

    public Brush BackgroundColor
    {
        get => (Brush)GetValue(BackgroundColorProperty);
        set => SetValue(BackgroundColorProperty, value);
    }

    /// <summary>
    /// Default 0.25, lower than the hover default of 0.38, so the tile brightens or darkens visibly
    /// on hover unless both are overridden.
    /// </summary>
    public static readonly DependencyProperty BackgroundOpacityProperty
        = DependencyProperty.Register(
            nameof(BackgroundOpacity),
            typeof(double),
            typeof(AdditionalResourceButton),
            new PropertyMetadata(0.25));

    public double BackgroundOpacity
    {
        get => (double)GetValue(BackgroundOpacityProperty);
        set => SetValue(BackgroundOpacityProperty, value);
    }

    /// <summary>
    /// Hover default is a slightly more opaque black than the normal background brush.
    /// </summary>
    public static readonly DependencyProperty HoverBackgroundColorProperty
        = DependencyProperty.Register(
            nameof(HoverBackgroundColor),
            typeof(Brush),
            typeof(AdditionalResourceButton),
            new PropertyMetadata(new SolidColorBrush(Color.FromArgb(0x60, 0x00, 0x00, 0x00))));

    public Brush HoverBackgroundColor
    {
        get => (Brush)GetValue(HoverBackgroundColorProperty);
        set => SetValue(HoverBackgroundColorProperty, value);
    }

    public static readonly DependencyProperty HoverBackgroundOpacityProperty
        = DependencyProperty.Register(
            nameof(HoverBackgroundOpacity),
            typeof(double),
            typeof(AdditionalResourceButton),
            new PropertyMetadata(0.38));

    public double HoverBackgroundOpacity
    {
        get => (double)GetValue(HoverBackgroundOpacityProperty);
        set => SetValue(HoverBackgroundOpacityProperty, value);
    }

    public static readonly DependencyProperty TitleForegroundProperty
        = DependencyProperty.Register(
            nameof(TitleForeground),
            typeof(Brush),
            typeof(AdditionalResourceButton),
            new PropertyMetadata(Brushes.White));

    public Brush TitleForeground
    {
        get => (Brush)GetValue(TitleForegroundProperty);
        set => SetValue(TitleForegroundProperty, value);
    }

    /// <summary>
    /// Defaults to a grey brush so the description reads as secondary to the white title.
    /// </summary>
    public static readonly DependencyProperty DescriptionForegroundProperty
        = DependencyProperty.Register(
            nameof(DescriptionForeground),
            typeof(Brush),
            typeof(AdditionalResourceButton),
            new PropertyMetadata(new SolidColorBrush(Color.FromRgb(0x9A, 0x9A, 0x9A))));

    public Brush DescriptionForeground
    {
        get => (Brush)GetValue(DescriptionForegroundProperty);
        set => SetValue(DescriptionForegroundProperty, value);
    }

    /// <summary>
    /// Registered without a default, so the tile does nothing when clicked until a command is
    /// bound.
    /// </summary>
    public static readonly DependencyProperty CommandProperty
        = DependencyProperty.Register(
            nameof(Command),
            typeof(ICommand),
            typeof(AdditionalResourceButton));

    public ICommand Command
    {
        // The "as" cast returns null rather than throwing when no command has been set.
        get => GetValue(CommandProperty) as ICommand;
        set => SetValue(CommandProperty, value);
    }

    public AdditionalResourceButton()
    {
        this.InitializeComponent();
    }
}
