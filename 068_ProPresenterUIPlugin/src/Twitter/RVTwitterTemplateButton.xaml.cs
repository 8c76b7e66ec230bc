/*
 * Toolbar button that shows and changes the Twitter template kept in
 * RVTemplateDocument.SelectedTwitterTemplate, in the same way the media template button handles
 * its own template. A click opens the button's context menu beneath it. ChangeTemplateCommand
 * stores an RVTemplate parameter in the document and on the button, and every SelectedTemplate
 * change is pushed to TemplateContextMenu.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Toolbar;

namespace ProPresenter.UI.Plugin.Twitter
{
	/// <summary>
	/// Interaction logic for RVTwitterTemplateButton.xaml
	/// </summary>
    public partial class RVTwitterTemplateButton : RVToolbarButton
	{
		#region Constructor

		public RVTwitterTemplateButton()
		{
			InitializeComponent();

			CommandBindings.Add(new CommandBinding(RVApplicationCommands.ChangeTemplateCommand, ChangeTemplateCommand_Executed));
			RVTemplateDocument.TemplateChanged += RVTemplateDocument_TemplateChanged;
			// This is set after InitializeComponent because the change callback needs
			// TemplateContextMenu to exist.
			this.SelectedTemplate = RVTemplateDocument.SelectedTwitterTemplate;
		}

		#endregion
		#region Handle Control Events

		/// <summary>
		/// PlacementTarget is the clicked element, so the menu opens directly under it.
		/// </summary>
		private void TemplateButton_Click(object sender, RoutedEventArgs e)
		{
			this.ContextMenu.PlacementTarget = sender as UIElement;
			this.ContextMenu.Placement = PlacementMode.Bottom;
			this.ContextMenu.IsOpen = true;
		}
		#endregion

		#region Dependency Property

		/// <summary>
		/// There is no default value, so SelectedTemplate starts as null. The constructor's
		/// assignment fires the callback unless the document's value is also null.
		/// </summary>
		public static readonly DependencyProperty SelectedTemplateProperty = DependencyProperty.Register(
			"SelectedTemplate", typeof(RVTemplate), typeof(RVTwitterTemplateButton), new PropertyMetadata(OnSelectedTemplatePropertyChanged));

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

		public static readonly DependencyProperty SelectedTemplateIdProperty =
			DependencyProperty.Register("SelectedTemplateId", typeof(Guid),typeof(RVTwitterTemplateButton), 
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
		/// <summary>
		/// Resolves the id to a template. The default Guid.Empty never reaches here, because the
		/// callback runs only on change.
		/// </summary>
		private static void OnSelectedTemplateIdPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			RVTwitterTemplateButton button = sender as RVTwitterTemplateButton;
			button.SelectedTemplate = RVTemplateDocument.GetTemplateFromId(button.SelectedTemplateId);
		}
		private static void OnSelectedTemplatePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			RVTwitterTemplateButton button = sender as RVTwitterTemplateButton;
			button.TemplateContextMenu.SelectedTemplate = button.SelectedTemplate;
		}
		#endregion

		private static void ChangeTemplateCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// The sender is the button that owns the binding, which is how this static handler
			// reaches its instance.
			RVTwitterTemplateButton tb = (sender as RVTwitterTemplateButton);
			if (e.Parameter is RVTemplate)
			{
				RVTemplateDocument.SelectedTwitterTemplate = e.Parameter as RVTemplate;
				tb.SelectedTemplate = e.Parameter as RVTemplate;
			}
		}
		/// <summary>
		/// Any TemplateChanged event, whatever its name argument, re-reads SelectedTwitterTemplate.
		/// </summary>
		private void RVTemplateDocument_TemplateChanged(string templateName)
		{
			SelectedTemplate = RVTemplateDocument.SelectedTwitterTemplate;
		}
	}
}
