/*
 * RVMenuItem is a MenuItem that also implements IRVControl and attaches handlers to its own Loaded
 * and Unloaded events when constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;


namespace ProPresenter.UI.Common
{
    public class RVMenuItem: MenuItem, IRVControl
    {
        public RVMenuItem() : base()
        {
            this.Loaded += RVMenuItem_Loaded;
            this.Unloaded += RVMenuItem_Unloaded;
        }

        /// <summary>
        /// Runs once per type, so every RVMenuItem uses the theme style keyed by RVMenuItem rather
        /// than MenuItem.
        /// </summary>
        static RVMenuItem()
        {
            Type type = typeof(RVMenuItem);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVMenuItem_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVMenuItem_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
