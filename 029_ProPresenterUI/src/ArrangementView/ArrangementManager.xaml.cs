using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ArrangementView
{
	/// <summary>
	/// Interaction logic for ArrangementManager.xaml
	/// </summary>
	public partial class ArrangementManager : ChromedWindow
	{
		/// <summary>
		/// The window adds no logic; its content is the arrangement list box.
		/// </summary>
		public ArrangementManager()
		{
			InitializeComponent();
		}
	}
}
