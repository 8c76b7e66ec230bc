/*
 * Base list box for the transition lists. It adds two dependency properties, one for a no-results
 * message and one for an instruction flag, and supplies its own item containers.
 */
using System.Windows;
using System.Windows.Controls;

using Pro.Localization;
using Pro.ssAPI;
using Pro.UI.Controls;

namespace ProPresenter.UI.Transitions;

public partial class TransitionListBox: ListBox
{
    /// <summary>
    /// Defaults to an empty string rather than null.
    /// </summary>
    public static readonly DependencyProperty NoResultsTextProperty
        = DependencyProperty.Register(nameof(NoResultsText),
                                      typeof(String),
                                      typeof(TransitionListBox),
                                      new PropertyMetadata(String.Empty));

    public static readonly DependencyProperty IsInstructionVisibleProperty
        = DependencyProperty.Register(nameof(IsInstructionVisible),
                                      typeof(Boolean),
                                      typeof(TransitionListBox),
                                      new FrameworkPropertyMetadata(false));

    public String NoResultsText
    {
        get => (String)GetValue(NoResultsTextProperty);
        set => SetValue(NoResultsTextProperty, value);
    }

    public Boolean IsInstructionVisible
    {
        get => (Boolean)GetValue(IsInstructionVisibleProperty);
        set => SetValue(IsInstructionVisibleProperty, value);
    }

    public TransitionListBox()
    {
        InitializeComponent();
        // With text search off, typing while the list has focus does not jump the selection to an
        // item whose text matches.
        IsTextSearchEnabled = false;
    }

    protected override DependencyObject GetContainerForItemOverride()
    {
        // Every item container is a SelectOnMouseUpListBoxItem instead of the default ListBoxItem.
        return new SelectOnMouseUpListBoxItem();
    }
}
