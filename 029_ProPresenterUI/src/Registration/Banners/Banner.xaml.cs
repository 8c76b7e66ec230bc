using System.Windows.Controls;
using System.Windows.Markup;

namespace ProPresenter.UI.Registration.Banners
{
  /// <summary>
  /// Interaction logic for Banner.xaml
  /// </summary>
  public partial class Banner : UserControl
  {
    /// <summary>
    /// Loads the single banner layout from XAML.
    /// </summary>
    public Banner() => this.InitializeComponent();
  }
}
