/*
 * RVCheckBox is a CheckBox that also implements IRVControl and attaches handlers to its own Loaded
 * and Unloaded events when constructed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;


namespace ProPresenter.UI.Common
{
    public class RVCheckBox: CheckBox, IRVControl
    {
        public RVCheckBox() : base()
        {
            this.Loaded += RVCheckBox_Loaded;
            this.Unloaded += RVCheckBox_Unloaded;
        }

        /// <summary>
        /// Runs once per type, so every RVCheckBox uses the theme style keyed by RVCheckBox rather
        /// than CheckBox.
        /// </summary>
        static RVCheckBox()
        {
            Type type = typeof(RVCheckBox);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVCheckBox_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVCheckBox_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
