/*
 * A toolbar button that shows and changes the template used for Instagram content. The chosen
 * template is kept in two places: the static RVTemplateDocument.SelectedInstagramTemplate and this
 * button's SelectedTemplate dependency property, whose change callback copies the value into
 * TemplateContextMenu. ChangeTemplateCommand updates both places. The TemplateChanged event
 * re-reads the static value, and setting SelectedTemplateId looks the template up by Guid.
 */
using ProPresenter.BO.Plugin.Instagram;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Toolbar;
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace ProPresenter.UI.Plugin.Instagram
{
    public partial class RVInstagramTemplateButton : RVToolbarButton
    {
        public static readonly DependencyProperty SelectedTemplateProperty = DependencyProperty.Register("SelectedTemplate", typeof(RVTemplate), typeof(RVInstagramTemplateButton), new PropertyMetadata(OnSelectedTemplatePropertyChanged));
        public static readonly DependencyProperty SelectedTemplateIdProperty = DependencyProperty.Register("SelectedTemplateId", typeof(Guid), typeof(RVInstagramTemplateButton), new UIPropertyMetadata(Guid.Empty, OnSelectedTemplateIdPropertyChanged));

        public RVInstagramTemplateButton()
            : base()
        {
            InitializeComponent();

            CommandBindings.Add(new System.Windows.Input.CommandBinding(RVApplicationCommands.ChangeTemplateCommand, ChangeTemplateCommand_Executed));
            // Each instance subscribes, so every button re-reads the shared Instagram template
            // whenever any template change is announced, whatever name is passed.
            RVTemplateDocument.TemplateChanged += RVTemplateDocument_TemplateChanged;

            // Runs after InitializeComponent because the change callback writes to
            // TemplateContextMenu, which must already exist.
            this.SelectedTemplate = RVTemplateDocument.SelectedInstagramTemplate;

        }

        private void TemplateButton_Click(object sender, RoutedEventArgs e)
        {
            // Anchors the context menu under the clicked element and opens it on each click.
            ContextMenu.PlacementTarget = sender as UIElement;
            ContextMenu.Placement = PlacementMode.Bottom;
            ContextMenu.IsOpen = true;
        }

        public RVTemplate SelectedTemplate
        {
            get { return (RVTemplate)GetValue(SelectedTemplateProperty); }
            set { SetValue(SelectedTemplateProperty, value); }
        }

        public Guid SelectedTemplateId
        {
            get { return (Guid)GetValue(SelectedTemplateIdProperty); }
            set { SetValue(SelectedTemplateIdProperty, value); }
        }

        /// <summary>
        /// Guid.Empty is the default, so the lookup runs only when a different id is set. Whatever
        /// GetTemplateFromId returns, null included, becomes SelectedTemplate.
        /// </summary>
        private static void OnSelectedTemplateIdPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var toolbarButton = sender as RVInstagramTemplateButton;
            toolbarButton.SelectedTemplate = RVTemplateDocument.GetTemplateFromId(toolbarButton.SelectedTemplateId);
        }

        private static void OnSelectedTemplatePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var toolbarButton = sender as RVInstagramTemplateButton;

            toolbarButton.TemplateContextMenu.SelectedTemplate = toolbarButton.SelectedTemplate;
        }

        /// <summary>
        /// Runs as a static handler, so the button has to be recovered from sender. A parameter
        /// that is not an RVTemplate, including null, is ignored. Otherwise the shared static
        /// template is set first, then this button's property.
        /// </summary>
        private static void ChangeTemplateCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            var toolbarButton = sender as RVInstagramTemplateButton;

            bool isParameterARVTemplate = e.Parameter is RVTemplate;

            if (isParameterARVTemplate == false)
                return;

            RVTemplateDocument.SelectedInstagramTemplate = e.Parameter as RVTemplate;
            toolbarButton.SelectedTemplate = e.Parameter as RVTemplate;
            
        }

        private void RVTemplateDocument_TemplateChanged(string templateName)
        {
            this.SelectedTemplate = RVTemplateDocument.SelectedInstagramTemplate;
        }
    }
}
