/*
 * RVUserControl is a UserControl that also implements IRVControl and attaches handlers to its own
 * Loaded and Unloaded events when constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    public class RVUserControl : UserControl, IRVControl
    {
        public RVUserControl() : base()
        {
            this.Loaded += RVUserControl_Loaded;
            this.Unloaded += RVUserControl_Unloaded;
        }

        /// <summary>
        /// Runs once per type; derived user controls inherit this key unless they override it, so
        /// the theme style keyed by RVUserControl applies to them.
        /// </summary>
        static RVUserControl()
        {
            Type type = typeof(RVUserControl);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVUserControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVUserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
