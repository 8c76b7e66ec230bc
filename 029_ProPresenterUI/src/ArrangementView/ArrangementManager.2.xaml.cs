/*
 * Window code-behind that only loads its markup-defined components when constructed.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ArrangementView
{
	public partial class ArrangementManager : ChromedWindow
	{
		public ArrangementManager()
		{
			InitializeComponent();
		}
	}
}
