/*
 * RVRadioButton is a RadioButton that implements IRVControl, attaches Loaded and Unloaded handlers
 * when constructed, and adds a CornerRadius dependency property that styles and bindings can set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    public class RVRadioButton: RadioButton, IRVControl
    {
        /// <summary>
        /// Registered with all four corners at 0, so a button whose CornerRadius is never set
        /// reports square corners.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(RVRadioButton), new PropertyMetadata(new CornerRadius(0, 0, 0, 0)));

        public RVRadioButton() : base()
        {
            this.Loaded += RVRadioButton_Loaded;
            this.Unloaded += RVRadioButton_Unloaded;
        }

        /// <summary>
        /// The DefaultStyleKey override makes WPF apply the theme style keyed by RVRadioButton
        /// instead of the RadioButton style.
        /// </summary>
        static RVRadioButton()
        {
            Type type = typeof(RVRadioButton);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        private void RVRadioButton_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void RVRadioButton_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// CLR wrapper over CornerRadiusProperty; reads and writes go through GetValue and
        /// SetValue, so styles, bindings and animations on the dependency property take effect
        /// here.
        /// </summary>
        public CornerRadius CornerRadius
        {
            get
            {
                return (CornerRadius)GetValue(CornerRadiusProperty);
            }
            set
            {
                SetValue(CornerRadiusProperty, value);
            }
        }
    }
}
