/*
 * Context menu state carrying a SelectedTemplate, initialised from
 * RVTemplateDocument.SelectedTwitterTemplate.
 */
using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.Plugin.Twitter
{
	/// <summary>
	/// Interaction logic for RVTwitterTemplateButtonContextMenu.xaml
	/// </summary>
	public partial class RVTwitterTemplateButtonContextMenu 
	{
		#region Constructor
		public RVTwitterTemplateButtonContextMenu()
		{
			InitializeComponent();
			// The value is read once at construction; later document changes reach this property
			// only when other code sets it.
			this.SelectedTemplate = RVTemplateDocument.SelectedTwitterTemplate;
		}
		#endregion

		#region Dependency Properties
		/// <summary>
		/// Plain registration: the default is null and there is no change callback, so setting the
		/// property triggers nothing in this class.
		/// </summary>
		public static readonly DependencyProperty SelectedTemplateProperty =
			DependencyProperty.Register("SelectedTemplate", typeof(RVTemplate), typeof(RVTwitterTemplateButtonContextMenu));

		public RVTemplate SelectedTemplate
		{
			get
			{
				return (RVTemplate)this.GetValue(SelectedTemplateProperty);
			}

			set
			{
				SetValue(SelectedTemplateProperty, value);
			}
		}
		#endregion
	}
}
