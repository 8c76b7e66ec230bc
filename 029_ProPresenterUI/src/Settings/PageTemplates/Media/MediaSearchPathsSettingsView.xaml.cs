/*
 * Code-behind for the media search paths settings page; its constructor only loads the XAML
 * layout.
 */
using CommunityToolkit.Mvvm.Input;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using ProPresenter.DO;
using Pro.UI.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Media;

/// <summary>
/// Interaction logic for MediaSearchPathsSettingsView.xaml
/// </summary>
public partial class MediaSearchPathsSettingsView : UserControl
{
  public MediaSearchPathsSettingsView() => this.InitializeComponent();
}
