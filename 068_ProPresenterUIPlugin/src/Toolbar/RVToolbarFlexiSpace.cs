/*
 * A content control with no behavior of its own beyond storing ItemDetails as a dependency
 * property, as the IRVToolbarItem interface requires.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace ProPresenter.UI.Plugin.Toolbar
{

    /// <summary>
    /// Provides a transparent space to help adjust locations of items within the RVToolbar.
    /// </summary>
    public class RVToolbarFlexiSpace : ContentControl, IRVToolbarItem
    {
        public static readonly DependencyProperty ItemDetailsProperty =
                                DependencyProperty.Register("ItemDetails", typeof(RVToolbarItemDetails), typeof(RVToolbarFlexiSpace));

        public RVToolbarItemDetails ItemDetails
        {
            get { return (RVToolbarItemDetails)GetValue(ItemDetailsProperty); }
            set { SetValue(ItemDetailsProperty, value); }
        }

        static RVToolbarFlexiSpace()
        {
            // Overriding the default style key makes the theme style keyed to this type apply
            // instead of ContentControl's.
            Type thisType = typeof(RVToolbarFlexiSpace);
            DefaultStyleKeyProperty.OverrideMetadata(thisType, new FrameworkPropertyMetadata(thisType));
        }
    }
}
