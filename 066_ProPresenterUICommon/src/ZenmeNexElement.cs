/*
 * ZenmeNexElement is a bare FrameworkElement implementing IRVControl, with no template or content
 * of its own. Its constructor attaches handlers to its Loaded and Unloaded events, which fire as
 * the element enters and leaves a loaded element tree.
 */
using System;
using System.Windows;
using ProPresenter.UI.Common.Interface;


namespace ProPresenter.UI.Common
{
    public class ZenmeNexElement : FrameworkElement, IRVControl
    {
        public ZenmeNexElement() : base() {
            this.Loaded += ZenmeNexElement_Loaded;
            this.Unloaded += ZenmeNexElement_Unloaded;
        }

        static ZenmeNexElement()
        {
            Type type = typeof(ZenmeNexElement);
            // Override the default style key so a theme style targeting ZenmeNexElement is
            // picked up automatically.
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void ZenmeNexElement_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void ZenmeNexElement_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
