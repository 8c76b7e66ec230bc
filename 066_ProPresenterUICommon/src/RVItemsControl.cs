/*
 * RVItemsControl is an ItemsControl that also implements IRVControl and attaches handlers to its
 * own Loaded and Unloaded events when constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;


namespace ProPresenter.UI.Common
{
    public class RVItemsControl: ItemsControl, IRVControl
    {
        public RVItemsControl() : base()
        {
            this.Loaded += RVItemsControl_Loaded;
            this.Unloaded += RVItemsControl_Unloaded;
        }

        /// <summary>
        /// Runs once per type; the DefaultStyleKey override makes item panels and templates come
        /// from the theme style keyed by RVItemsControl.
        /// </summary>
        static RVItemsControl()
        {
            Type type = typeof(RVItemsControl);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVItemsControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVItemsControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
