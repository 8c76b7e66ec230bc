/*
 * RVContextMenu is a ContextMenu that also implements IRVControl and attaches handlers to its own
 * Loaded and Unloaded events when constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;


namespace ProPresenter.UI.Common
{
    public class RVContextMenu: ContextMenu, IRVControl
    {
        public RVContextMenu() : base()
        {
            this.Loaded += RVContextMenu_Loaded;
            this.Unloaded += RVContextMenu_Unloaded;
        }

        /// <summary>
        /// Once the DefaultStyleKey override is in place, a theme must supply a style keyed by
        /// RVContextMenu; the ContextMenu style no longer applies implicitly.
        /// </summary>
        static RVContextMenu()
        {
            Type type = typeof(RVContextMenu);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVContextMenu_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVContextMenu_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
