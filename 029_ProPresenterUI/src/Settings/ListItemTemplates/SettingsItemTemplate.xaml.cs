using ViewModelSettings = ProPresenter.UI.ViewModels.Settings;
using ViewModelSettingsPages = ProPresenter.UI.ViewModels.Settings.Pages;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Settings.ListItemTemplates { public partial class SettingsItemTemplate : UserControl { public SettingsItemTemplate() { InitializeComponent(); } } }
