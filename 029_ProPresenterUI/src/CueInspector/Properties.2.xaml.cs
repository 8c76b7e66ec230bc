using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Media;
using ProPresenter.DO.Shapes;

namespace ProPresenter.UI.CueInspector;

/// <summary>
/// Interaction logic for Properties.xaml
/// </summary>
public partial class Properties { public Properties() { this.InitializeComponent(); } }
