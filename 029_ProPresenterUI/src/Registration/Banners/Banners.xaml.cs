/*
 * Code-behind for the Banners user control, whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using ProPresenter.DO.Registration;

namespace ProPresenter.UI.Registration.Banners
{
  /// <summary>
  /// Interaction logic for Banners.xaml
  /// </summary>
  public partial class Banners : UserControl
  {
    public Banners() => this.InitializeComponent();
  }
}
