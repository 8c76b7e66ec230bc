/*
 * A user control whose code-behind only loads the content declared in its XAML.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.APlay;

public partial class APlayStreamCover : UserControl {
  public APlayStreamCover() => InitializeComponent();
}
