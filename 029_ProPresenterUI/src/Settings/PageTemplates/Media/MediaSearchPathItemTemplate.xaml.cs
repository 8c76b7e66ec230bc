/*
 * Code-behind for the item template of a media search path, which does nothing beyond loading its
 * XAML in the constructor.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using ProPresenter.DO;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Settings.Pages.Media;

namespace ProPresenter.UI.Settings.PageTemplates.Media;

/// <summary>
/// Interaction logic for MediaSearchPathItemTemplate.xaml
/// </summary>
public partial class MediaSearchPathItemTemplate : UserControl
{
  public MediaSearchPathItemTemplate() => this.InitializeComponent();
}
