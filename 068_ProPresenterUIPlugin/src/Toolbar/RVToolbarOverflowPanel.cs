/*
 * Stack panel hosted in an RVToolbar template that rebuilds its children from the toolbar panel on
 * each measure pass. Non-decorator items marked as overflow are added, items no longer marked are
 * taken out, and the base StackPanel then lays out the result. A command's Executed event passing
 * through the panel closes the toolbar's overflow.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Plugin.Toolbar
{
    /// <summary>
    /// Simple subclass of StackPanel to correct the IsOverflowItem property based on GeneratedItemsCount from the RVToolbarPanel instead of relying on the private ToolBarPanel to do it.
    /// </summary>
    class RVToolbarOverflowPanel : StackPanel
    {

        public RVToolbarOverflowPanel() : base()
        {
            // Executed routed events bubble up from the command target, so commands targeting the
            // children pass through here on their way up.
            CommandManager.AddExecutedHandler(this, GenericCommand_ExecutedHandler);            
        }

        private void GenericCommand_ExecutedHandler(object sender, ExecutedRoutedEventArgs e)
        {
            ToolBar.IsOverflowOpen = false;
        }

        private RVToolbar ToolBar
        {
            get
            {
                // Null when the panel is not generated from the control template of an RVToolbar.
                return this.TemplatedParent as RVToolbar;
            }
        }

        private RVToolbarPanel ToolBarPanel
        {
            get
            {
                var tb = ToolBar;
                return tb == null ? null : tb.ToolbarPanel;
            }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            var panel = this;
            var itemsSource = panel.Children;
            var bar = this.ToolBar;
            var toolbarPanel = bar == null ? null : bar.ToolbarPanel;
            // Without a toolbar panel, the sync is skipped and whatever children are already
            // present are laid out.
            if (toolbarPanel != null)
            {
                List<UIElement> data = toolbarPanel.GeneratedItemsCollection;
                for (int i = 0; i < data.Count; i++)
                {
                    var container = data[i];
                    if (container != null)
                    {
                        // Decorators are never added or removed here, whatever their overflow
                        // flag.
                        if (!RVToolbar.IsToolbarItemDecorator(container))
                        {
                            if (RVToolbar.GetIsOverflowItem(container))
                            {
                                // The Contains checks keep each container in Children at most
                                // once, however many measure passes run.
                                if (!itemsSource.Contains(container))
                                {
                                    itemsSource.Add(container);
                                }

                                
                            }
                            else if (itemsSource.Contains(container))
                            {
                                itemsSource.Remove(container);
                            }
                        }
                    }
                }
            }
            return base.MeasureOverride(constraint);
        }
    }
}
