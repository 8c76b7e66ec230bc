using System.Windows.Controls;

namespace ProPresenter.UI.Bibles;

/// <summary>
/// Interaction logic for BibleKeywordSearchResult.xaml
/// </summary>
public partial class BibleKeywordSearchResult : UserControl
{
    /// <summary>
    /// Only loads its markup; the class adds no behavior of its own.
    /// </summary>
    public BibleKeywordSearchResult()
    {
        InitializeComponent();
    }
}
