/*
 * Code-behind for a WPF user control whose only logic is loading its XAML layout in the
 * constructor.
 */
using Pro.Common;
using Pro.UI;
using ProPresenter.UI.ViewModels.Editor;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
	/// <summary>
	/// Interaction logic for TemplateSlideInspector.xaml
	/// </summary>
	public partial class TemplateSlideInspector : UserControl
	{
		public TemplateSlideInspector()
		{
			InitializeComponent();
		}
	}
}
