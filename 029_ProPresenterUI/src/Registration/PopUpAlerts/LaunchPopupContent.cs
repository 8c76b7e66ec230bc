/*
 * A user control for a launch pop-up that stores a title, body text, a skip-for-now label, a set
 * of buttons, and help and close commands as dependency properties. No property has change
 * callbacks or defaults, so values are only stored for the control's XAML to bind. The host window
 * supplies the commands and fills Buttons.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Registration.PopUpAlerts;

/// <summary>
/// Provides everything needed to populate a popup when the user launches ProPresenter.
/// </summary>
public partial class LaunchPopUpContent : UserControl
{
    public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
        nameof(Title), typeof(string), typeof(LaunchPopUpContent));

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
        nameof(Text), typeof(string), typeof(LaunchPopUpContent));

    public string Text
    {
        get => (string) GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public static readonly DependencyProperty SkipForNowButtonTitleProperty = DependencyProperty.Register(
        nameof(SkipForNowButtonTitle), typeof(string), typeof(LaunchPopUpContent));

    public string SkipForNowButtonTitle
    {
        get => (string)GetValue(SkipForNowButtonTitleProperty);
        set => SetValue(SkipForNowButtonTitleProperty, value);
    }

    /// <summary>
    /// Null until the constructor assigns its ObservableCollection. Buttons added later raise
    /// collection-change notices that an ItemsControl bound to it can pick up.
    /// </summary>
    public static readonly DependencyProperty ButtonsProperty =
        DependencyProperty.Register(nameof(Buttons), typeof(Collection<Button>), typeof(LaunchPopUpContent));

    public Collection<Button> Buttons
    {
        get => (Collection<Button>)GetValue(ButtonsProperty);
        set => SetValue(ButtonsProperty, value);
    }
    
    /// <summary>
    /// Both commands are left null unless the host sets them, so any XAML binding to them has
    /// nothing to invoke until then.
    /// </summary>
    public static readonly DependencyProperty HelpCommandProperty =
        DependencyProperty.Register(nameof(HelpCommand), typeof(System.Windows.Input.ICommand), typeof(LaunchPopUpContent));

    public System.Windows.Input.ICommand HelpCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(HelpCommandProperty);
        set => SetValue(HelpCommandProperty, value);
    }

    public static readonly DependencyProperty CloseCommandProperty =
        DependencyProperty.Register(nameof(CloseCommand), typeof(System.Windows.Input.ICommand), typeof(LaunchPopUpContent));

    public System.Windows.Input.ICommand CloseCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(CloseCommandProperty);
        set => SetValue(CloseCommandProperty, value);
    }

    public LaunchPopUpContent()
    {
        InitializeComponent();
        // Created after InitializeComponent, so each instance gets its own collection, and it
        // replaces any value assigned during that call.
        Buttons = new ObservableCollection<Button>();
    }
}
