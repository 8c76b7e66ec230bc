/*
 * RVMenu is a Menu that also implements IRVControl and attaches handlers to its own Loaded and
 * Unloaded events when constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;


namespace ProPresenter.UI.Common
{
    public class RVMenu: Menu, IRVControl
    {
        public RVMenu() : base()
        {
            this.Loaded += RVMenu_Loaded;
            this.Unloaded += RVMenu_Unloaded;
        }

        /// <summary>
        /// Redirecting DefaultStyleKey to RVMenu makes WPF apply the theme style keyed by this type
        /// rather than the Menu style.
        /// </summary>
        static RVMenu()
        {
            Type type = typeof(RVMenu);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVMenu_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVMenu_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
