using CommunityToolkit.Mvvm.Input;
using Pro.Diagnostics;
using Pro.Resources.Localizable;
using Pro.Text.StringManipulation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Pro.Text.Localization;
using ProPresenter.DO;
using ProPresenter.Resources.Localizable.AdminConsole.Media;
using Pro.UI.Localization;
using Pro.UI.Settings.Pages;
using Pro.UI.Settings.Utility;
using Pro.UI.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Media;

/// <summary>
/// Interaction logic for MediaSearchPathsSettingsView.xaml
/// </summary>
public partial class MediaSearchPathsSettingsView : UserControl
{
  /// <summary>
  /// Search path settings are defined in XAML; this constructor only loads the layout.
  /// </summary>
  public MediaSearchPathsSettingsView() => this.InitializeComponent();
}
