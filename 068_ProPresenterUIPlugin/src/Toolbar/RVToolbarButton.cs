/*
 * A base button for toolbar items that adds four dependency properties to RVButton: item details,
 * image width and height defaulting to 32, and a ButtonState flag defaulting to true. The static
 * constructor registers them and overrides DefaultStyleKey, so WPF looks up a style keyed by this
 * type rather than RVButton's.
 */
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin.Toolbar
{
    public class RVToolbarButton : RVButton, IRVToolbarItem
    {
        public static readonly DependencyProperty ItemDetailsProperty;
        public static readonly DependencyProperty ImageWidthProperty;
        public static readonly DependencyProperty ImageHeightProperty;
        public static readonly DependencyProperty ButtonStateProperty;

        /// <summary>
        /// Runs once per type. Derived buttons such as RVInstagramTemplateButton inherit these
        /// properties, and unless they override DefaultStyleKey themselves, they also inherit
        /// RVToolbarButton's style key.
        /// </summary>
        static RVToolbarButton()
        {
            ItemDetailsProperty = DependencyProperty.Register("ItemDetails", typeof(RVToolbarItemDetails), typeof(RVToolbarButton));
            // The defaults are written as 32.0 because a double property rejects an int default
            // value; a plain 32 would throw at registration.
            ImageWidthProperty = DependencyProperty.Register("ImageWidth", typeof(double), typeof(RVToolbarButton), new UIPropertyMetadata(32.0));
            ImageHeightProperty = DependencyProperty.Register("ImageHeight", typeof(double), typeof(RVToolbarButton), new UIPropertyMetadata(32.0));
            ButtonStateProperty = DependencyProperty.Register("ButtonState", typeof(bool), typeof(RVToolbarButton), new PropertyMetadata(true));
            Type ownerType = typeof(RVToolbarButton);
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ownerType,
                new FrameworkPropertyMetadata(ownerType));

        }

        public RVToolbarItemDetails ItemDetails
        {
            get { return (RVToolbarItemDetails)GetValue(ItemDetailsProperty); }
            set { SetValue(ItemDetailsProperty, value); }
        }

        public bool ButtonState
        {
            get { return (bool)GetValue(ButtonStateProperty); }
            set { SetValue(ButtonStateProperty, value); }
        }

        public double ImageWidth
        {
            get { return (double)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }

        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }
    }
}
