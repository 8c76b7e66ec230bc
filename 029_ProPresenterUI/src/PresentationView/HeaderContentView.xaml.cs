/*
 * A header view that rebuilds its warning context menu every time the menu opens. On opening, the
 * view's data context, if it is a presentation header view model, goes to the injected
 * context-menu view model, which builds a list of HeaderContextMenuItem descriptions. The view
 * then clears the menu and turns each description into a WPF Separator or MenuItem, recursing into
 * submenus. ShowIcon defaults to true, and AdditionalContent lets callers supply an extra
 * template.
 */
using Pro.UI.Components;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Presentation;
using Pro.UI.Controls;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.PresentationView
{
    /// <summary>
    /// Interaction logic for HeaderContentView.xaml
    /// </summary>
    public partial class HeaderContentView : UserControl
    {
        public static readonly DependencyProperty ShowIconProperty = DependencyProperty.Register(nameof(ShowIcon), typeof(bool), typeof(HeaderContentView), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty AdditionalContentProperty = DependencyProperty.Register(nameof(AdditionalContent), typeof(DataTemplate), typeof(HeaderContentView));

        /// <summary>
        /// Injected builder reused on every opening of the menu; BuildMenuItems must run before
        /// MenuItems is read.
        /// </summary>
        private readonly IHeaderContentContextMenuVM _contextMenuVM;

        public bool ShowIcon
        {
            get => (bool)GetValue(ShowIconProperty);
            set => SetValue(ShowIconProperty, value);
        }
        public DataTemplate AdditionalContent
        {
            get => (DataTemplate)GetValue(AdditionalContentProperty);
            set => SetValue(AdditionalContentProperty, value);
        }
        public HeaderContentView(IHeaderContentContextMenuVM headerContentContextMenuVm)
        {
            _contextMenuVM = headerContentContextMenuVm;
            InitializeComponent();

        }

        /// <summary>
        /// Returns with no change when the sender is not a ContextMenu or the DataContext is not an
        /// IPresentationHeaderVM, so in those cases the menu keeps whatever items it had before.
        /// </summary>
        private void WarningContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            if (sender is not ContextMenu contextMenu) return;
            IPresentationHeaderVM presentationHeaderVM = this.DataContext as IPresentationHeaderVM;
            if (presentationHeaderVM == null)
                return;

            // The list is rebuilt from the current header state first, so the items added below
            // reflect the state at the moment the menu opens.
            _contextMenuVM.BuildMenuItems(presentationHeaderVM);

            // Clear previous items
            contextMenu.Items.Clear();

            // Build menu items from ViewModel
            BuildContextMenuFromViewModel(contextMenu, _contextMenuVM.MenuItems);
            ((System.Windows.Data.CollectionView)contextMenu.Items).Refresh();
        }

        private void BuildContextMenuFromViewModel(ItemsControl parentMenu, List<HeaderContextMenuItem> menuItems)
        {
            foreach (var item in menuItems)
            {
                var contextMenuItem = CreateMenuItemFromViewModel(item);
                parentMenu.Items.Add(contextMenuItem);
            }
        }

        /// <summary>
        /// A Separator description becomes a Separator control. Any other item becomes a MenuItem
        /// that copies the header, enabled state, font weight, command, parameter and check state.
        /// Submenu descriptions are converted by recursive calls and added in order, so the menu's
        /// nesting follows the description tree.
        /// </summary>
        private Control CreateMenuItemFromViewModel(HeaderContextMenuItem item)
        {
            if (item.ItemType == HeaderContextMenuItemType.Separator)
            {
                return new System.Windows.Controls.Separator();
            }
            else
            {
                var menuItem = new System.Windows.Controls.MenuItem()
                {
                    Header = item.Header,
                    IsEnabled = item.IsEnabled,
                    FontWeight = item.FontWeight,
                    Command = item.Command,
                    CommandParameter = item.CommandParameter,
                    IsCheckable = item.IsCheckable,
                    IsChecked = item.IsChecked,
                };

                // Add submenu items recursively
                if (item.SubMenuItems?.Count > 0)
                {
                    if (item.SubMenuItems != null)
                    {
                        foreach (var submenuItem in item.SubMenuItems)
                        {
                            var contextMenuItem = CreateMenuItemFromViewModel(submenuItem);
                            menuItem.Items.Add(contextMenuItem);
                        }
                    }
                }
                return menuItem;
            }
        }
    }
}
