/*
 * Toolbar button that shows and changes the selected Twitter media template kept in
 * RVTemplateDocument. Clicking opens the button's context menu below it. ChangeTemplateCommand
 * with an RVTemplate parameter writes that template to the document and to SelectedTemplate, and
 * each SelectedTemplate change is copied to TemplateContextMenu. The document's TemplateChanged
 * event and the SelectedTemplateId property also feed SelectedTemplate.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin.Twitter
{
	/// <summary>
	/// Interaction logic for RVTwitterMediaTemplateButton.xaml
	/// </summary>
    public partial class RVTwitterMediaTemplateButton : ProPresenter.UI.Plugin.Toolbar.RVToolbarButton
	{
		#region Constructor

		public RVTwitterMediaTemplateButton()
		{
			InitializeComponent();

			// The binding sits on this button, so the static handler receives this button as
			// sender.
			CommandBindings.Add(new CommandBinding(RVApplicationCommands.ChangeTemplateCommand, ChangeTemplateCommand_Executed));
			RVTemplateDocument.TemplateChanged += RVTemplateDocument_TemplateChanged;
			// This assignment comes after InitializeComponent because the change callback writes
			// to TemplateContextMenu.
			this.SelectedTemplate = RVTemplateDocument.SelectedTwitterMediaTemplate;
		}

		#endregion
		#region Handle Control Events

		private void TemplateButton_Click(object sender, RoutedEventArgs e)
		{
			this.ContextMenu.PlacementTarget = sender as UIElement;
			this.ContextMenu.Placement = PlacementMode.Bottom;
			this.ContextMenu.IsOpen = true;
		}

		#endregion
		#region Dependency Property

		public static readonly DependencyProperty SelectedTemplateProperty = DependencyProperty.Register(
			"SelectedTemplate", typeof(RVTemplate), typeof(RVTwitterMediaTemplateButton), new PropertyMetadata(OnSelectedTemplatePropertyChanged));

		public RVTemplate SelectedTemplate
		{
			get
			{
				return (RVTemplate)this.GetValue(SelectedTemplateProperty);
			}

			set
			{
				this.SetValue(SelectedTemplateProperty, value);
			}
		}
        /// <summary>
        /// The callback runs only on change, so the default Guid.Empty does nothing until an id is
        /// set. Each new id is looked up with GetTemplateFromId.
        /// </summary>
        public static readonly DependencyProperty SelectedTemplateIdProperty =
            DependencyProperty.Register("SelectedTemplateId", typeof(Guid),typeof(RVTwitterMediaTemplateButton), 
                new UIPropertyMetadata(Guid.Empty, OnSelectedTemplateIdPropertyChanged));
		public Guid SelectedTemplateId
		{
			get
			{
				return (Guid)GetValue(SelectedTemplateIdProperty);
			}

			set
			{
				SetValue(SelectedTemplateIdProperty, value);
			}
		}
        
		private static void OnSelectedTemplateIdPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			RVTwitterMediaTemplateButton button = sender as RVTwitterMediaTemplateButton;
			button.SelectedTemplate = RVTemplateDocument.GetTemplateFromId(button.SelectedTemplateId);
		}
		private static void OnSelectedTemplatePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
            RVTwitterMediaTemplateButton button = sender as RVTwitterMediaTemplateButton;
			button.TemplateContextMenu.SelectedTemplate = button.SelectedTemplate;
		}
		#endregion
		private static void ChangeTemplateCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			RVTwitterMediaTemplateButton tb = (sender as RVTwitterMediaTemplateButton);
			// Parameters that are not an RVTemplate are ignored, leaving both the document and the
			// button unchanged.
			if (e.Parameter is RVTemplate)
			{
				RVTemplateDocument.SelectedTwitterMediaTemplate = e.Parameter as RVTemplate;
				tb.SelectedTemplate = e.Parameter as RVTemplate;
			}
		}
		/// <summary>
		/// The event's template name is ignored; any template change re-reads the document's media
		/// template.
		/// </summary>
		private void RVTemplateDocument_TemplateChanged(string templateName)
		{
			SelectedTemplate = RVTemplateDocument.SelectedTwitterMediaTemplate;
		}
	}
}
