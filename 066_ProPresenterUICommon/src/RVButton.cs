/*
 * RVButton is a Button that also implements IRVControl and attaches handlers to its own Loaded and
 * Unloaded events when constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;


namespace ProPresenter.UI.Common
{
    public class RVButton: Button, IRVControl
    {
        public RVButton() : base()
        {
            this.Loaded += RVButton_Loaded;
            this.Unloaded += RVButton_Unloaded;
        }

        /// <summary>
        /// Redirecting DefaultStyleKey to RVButton makes WPF apply the theme style keyed by this
        /// type instead of the plain Button style.
        /// </summary>
        static RVButton()
        {
            Type type = typeof(RVButton);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVButton_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVButton_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
