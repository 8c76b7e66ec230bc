using System.ComponentModel;
using Pro.UI.Controls.Windowing;
using ProPresenter.UI.ViewModels.QuickSearch;

namespace ProPresenter.UI.Search;

public partial class QuickSearchWindow : ChromedWindow
{
    public QuickSearchWindow()
    {
        InitializeComponent();
        // Opening a result closes the search; a new search selects the typed text.
        DataContextChanged += (_, e) =>
        {
            if (e.OldValue is IQuickSearchVM oldVM)
            {
                oldVM.CloseSearch -= Hide;
                oldVM.SelectAllText -= SelectAllText;
            }
            if (e.NewValue is IQuickSearchVM newVM)
            {
                newVM.CloseSearch += Hide;
                newVM.SelectAllText += SelectAllText;
            }
        };
    }

    private void SelectAllText()
    {
        SearchTextBox.Focus();
        SearchTextBox.SelectAll();
    }

    /// <summary>
    /// The main layout keeps one instance and shows it again, so closing only hides it.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
        e.Cancel = true;
        Hide();
    }
}
