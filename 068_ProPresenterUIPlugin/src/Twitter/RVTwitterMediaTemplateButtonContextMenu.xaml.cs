/*
 * Context menu state holding a SelectedTemplate, seeded in the constructor from
 * RVTemplateDocument.SelectedTwitterMediaTemplate.
 */
using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.Plugin.Twitter
{
	/// <summary>
	/// Interaction logic for RVTwitterMediaTemplateButtonContextMenu.xaml
	/// </summary>
	public partial class RVTwitterMediaTemplateButtonContextMenu
	{
		#region Constructor
		public RVTwitterMediaTemplateButtonContextMenu()
		{
			InitializeComponent();
			// Later changes to the document's selection are not tracked here; the value changes
			// only when something sets the property.
			SelectedTemplate = RVTemplateDocument.SelectedTwitterMediaTemplate;
		}
		#endregion

		#region Dependency Properties
		/// <summary>
		/// Registered without metadata, so there is no change callback and the default is null
		/// until the constructor assigns it.
		/// </summary>
		public static readonly DependencyProperty SelectedTemplateProperty =
			DependencyProperty.Register("SelectedTemplate", typeof(RVTemplate), typeof(RVTwitterMediaTemplateButtonContextMenu));

		public RVTemplate SelectedTemplate
		{
			get
			{
				return (RVTemplate)GetValue(SelectedTemplateProperty);
			}

			set
			{
				SetValue(SelectedTemplateProperty, value);
			}
		}
		#endregion
	}
}
