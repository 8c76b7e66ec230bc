/*
 * A toolbar button that gets its own default style and, when clicked, opens its context menu
 * directly below the clicked element, rather than waiting for a right-click.
 */
using ProPresenter.UI.Common;
using ProPresenter.UI.Tools;
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ProPresenter.UI.Plugin.Toolbar;

namespace ProPresenter.UI.Plugin.Toolbar
{
    /// <summary>
    /// Interaction logic for RVToolbarTemplateButton.xaml
    /// </summary>
    public partial class RVToolbarTemplateButton : RVToolbarButton
    {
        static RVToolbarTemplateButton()
        {
            Type type = typeof(RVToolbarTemplateButton);
            // Keying the default style on this type makes WPF look for a style made for the
            // template button instead of inheriting the base RVToolbarButton style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        public RVToolbarTemplateButton()
        {
            InitializeComponent();
        }

        private void RVToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            // This expects ContextMenu to be assigned; the menu is anchored to whichever element
            // raised the click.
            this.ContextMenu.PlacementTarget = sender as UIElement;
            this.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
            this.ContextMenu.IsOpen = true;
        }
    }
}
