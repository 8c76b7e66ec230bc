using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Bibles;

/// <summary>
/// Provides a control that enables navigating verses.
/// </summary>
public partial class VerseNavigationControl
{
    /// <summary>
    /// Identifies the <see cref="GoToPreviousVerseCommand"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty GoToPreviousVerseCommandProperty = DependencyProperty.Register(
        nameof(GoToPreviousVerseCommand),
        typeof(ICommand),
        typeof(VerseNavigationControl));

    /// <summary>
    /// Identifies the <see cref="GoToNextVerseCommand"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty GoToNextVerseCommandProperty = DependencyProperty.Register(
        nameof(GoToNextVerseCommand),
        typeof(ICommand),
        typeof(VerseNavigationControl));

    /// <summary>
    /// Initializes a new instance of the <see cref="VerseNavigationControl"/> class.
    /// </summary>
    public VerseNavigationControl() { this.InitializeComponent(); }

    /// <summary>
    /// Gets or sets the command invoked when the previous
    /// verse button is pressed.
    /// </summary>
    public ICommand? GoToPreviousVerseCommand
    {
        // Null when unbound; the previous button then has no command.
        [return: MaybeNull]
        get => (ICommand?)this.GetValue(GoToPreviousVerseCommandProperty);
        // Stepping logic, including what happens at the first verse, lives in the bound command.
        set => this.SetValue(GoToPreviousVerseCommandProperty, value);
    }

    /// <summary>
    /// Gets or sets the command invoked when the next
    /// verse button is pressed.
    /// </summary>
    public ICommand? GoToNextVerseCommand
    {
        // Null when unbound; the next button then has no command.
        [return: MaybeNull]
        get => (ICommand?)this.GetValue(GoToNextVerseCommandProperty);
        // Stepping logic, including what happens at the last verse, lives in the bound command.
        set => this.SetValue(GoToNextVerseCommandProperty, value);
    }
}
