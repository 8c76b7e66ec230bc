using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.ListItemTemplates { public partial class SearchResultItemTemplate : UserControl { public SearchResultItemTemplate() { InitializeComponent(); } } }
