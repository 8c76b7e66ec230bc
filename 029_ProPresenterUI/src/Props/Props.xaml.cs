/*
 * Code-behind for the Props view; its constructor only loads the XAML-defined element tree through
 * InitializeComponent.
 */
using System.Windows;
using Pro.UI.DependencyInjection;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO.Media;
using ProPresenter.DO.Props;
using Pro.Common;

namespace ProPresenter.UI.Props
{
	/// <summary>
	/// Interaction logic for Props.xaml
	/// </summary>
	public partial class Props
	{
		public Props()
		{
			this.InitializeComponent();
		}

	}
}
