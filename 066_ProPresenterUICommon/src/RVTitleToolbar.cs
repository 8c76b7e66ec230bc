/*
 * An ItemsControl whose item panel, item template and control template are all built in code.
 * Items run horizontally, each shown as a Button whose content is the item itself, and a cross
 * button sits at the right. The cross button's Click is wired in OnApplyTemplate and forwarded as
 * the plain CrossButtonClick event; the item buttons get no handler here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Title bar of a dockable panel: a row of buttons, one per item (such as the active props),
    /// and a close (cross) button that raises <see cref="CrossButtonClick"/>.
    /// </summary>
    public class RVTitleToolbar : ItemsControl, IRVControl
    {
        /// <summary>
        /// Defaults to true; false collapses the cross button through the converter binding in the
        /// template.
        /// </summary>
        public static readonly DependencyProperty IsCrossButtonVisibleProperty = DependencyProperty.Register(
            "IsCrossButtonVisible", typeof(bool), typeof(RVTitleToolbar), new PropertyMetadata(true));

        private const string CrossButtonName = "PART_CrossButton";

        public event EventHandler CrossButtonClick;

        public RVTitleToolbar()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            ItemsPanel = new ItemsPanelTemplate(panel);

            var itemButton = new FrameworkElementFactory(typeof(Button));
            // A Binding with no path binds to the data context, which for each generated item is
            // the item itself.
            itemButton.SetBinding(ContentControl.ContentProperty, new Binding());
            ItemTemplate = new DataTemplate { VisualTree = itemButton };

            var cross = new FrameworkElementFactory(typeof(RVButton), CrossButtonName);
            // The cross button is appended before the ItemsPresenter, so the presenter, as the
            // DockPanel's last child, fills the remaining width.
            cross.SetValue(DockPanel.DockProperty, Dock.Right);
            cross.SetValue(ContentControl.ContentProperty, "\u00D7");
            cross.SetBinding(VisibilityProperty, new Binding("IsCrossButtonVisible")
            {
                RelativeSource = RelativeSource.TemplatedParent,
                Converter = new BooleanToVisibilityConverter()
            });
            var dock = new FrameworkElementFactory(typeof(DockPanel));
            dock.AppendChild(cross);
            dock.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
            Template = new ControlTemplate(typeof(RVTitleToolbar)) { VisualTree = dock };
        }

        public bool IsCrossButtonVisible
        {
            get { return (bool)GetValue(IsCrossButtonVisibleProperty); }
            set { SetValue(IsCrossButtonVisibleProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The cross button is found by name; a template without PART_CrossButton means
            // CrossButtonClick is never raised.
            var cross = GetTemplateChild(CrossButtonName) as ButtonBase;
            if (cross != null)
                cross.Click += (sender, e) => OnCrossButtonClick();
        }

        private void OnCrossButtonClick()
        {
            // The handler is copied to a local so that a handler removed between the null check
            // and the call cannot lead to a call on null.
            EventHandler handler = CrossButtonClick;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
