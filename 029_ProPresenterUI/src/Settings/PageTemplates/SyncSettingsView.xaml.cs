/*
 * Code-behind for the sync settings page, whose constructor only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Settings.Pages;

namespace ProPresenter.UI.Settings.PageTemplates;

/// <summary>
/// Interaction logic for SyncSettingsView.xaml
/// </summary>
public partial class SyncSettingsView : UserControl
{
  public SyncSettingsView() => this.InitializeComponent();
}
