using System.Windows.Controls;

namespace ProPresenter.UI.CueInspector
{
	/// <summary>
	/// Interaction logic for Transition.xaml
	/// </summary>
	public partial class Transition : UserControl
	{
		/// <summary>
		/// Loads the XAML only; this panel adds no code-behind logic.
		/// </summary>
		public Transition()
		{
			this.InitializeComponent();
		}
	}
}
