/*
 * RVControl is a plain templatable Control that also implements IRVControl and attaches handlers
 * to its own Loaded and Unloaded events when constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;


namespace ProPresenter.UI.Common
{
    public class RVControl: Control, IRVControl
    {
        public RVControl() : base()
        {
            this.Loaded += RVControl_Loaded;
            this.Unloaded += RVControl_Unloaded;
        }

        /// <summary>
        /// With no template of its own, an RVControl only renders once a theme style keyed by
        /// RVControl supplies one through this DefaultStyleKey.
        /// </summary>
        static RVControl()
        {
            Type type = typeof(RVControl);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
