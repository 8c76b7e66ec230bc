using System.Windows.Controls;

namespace ProPresenter.UI.Props
{
    /// <summary>
    /// Represents the Props control.
    /// </summary>
    public partial class Props : UserControl
	{
        /// <summary>
        /// Initializes a new instance of the Props control.
        /// </summary>
		public Props()
		{
				// Builds the PropList declared in the XAML as PropsList.
				InitializeComponent();
		}
	}
}
