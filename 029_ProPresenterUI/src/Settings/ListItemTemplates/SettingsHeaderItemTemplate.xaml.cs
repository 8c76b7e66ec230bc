using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.ListItemTemplates { public partial class SettingsHeaderItemTemplate : UserControl { public SettingsHeaderItemTemplate() { InitializeComponent(); } } }
