/*
 * Exposes two BlendScreen values, FirstScreen and SecondScreen, as dependency properties that the
 * control's XAML or a parent can bind to; the constructor only loads the markup.
 */
using ProPresenter.DO.OutputConfiguration;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.OutputConfiguration
{
    public partial class ColorAdjustment : UserControl
    {
        public BlendScreen FirstScreen
        {
            get { return (BlendScreen)GetValue(FirstScreenProperty); }
            set { SetValue(FirstScreenProperty, value); }
        }

        /// <summary>
        /// Registered without property metadata, so the value starts as null and no change callback
        /// runs; code that reads it must allow for an unset screen.
        /// </summary>
        public static readonly DependencyProperty FirstScreenProperty =
            DependencyProperty.Register("FirstScreen", typeof(BlendScreen), typeof(ColorAdjustment));

        public BlendScreen SecondScreen
        {
            get { return (BlendScreen)GetValue(SecondScreenProperty); }
            set { SetValue(SecondScreenProperty, value); }
        }

        /// <summary>
        /// Same registration as FirstScreenProperty: null until set, with no callback.
        /// </summary>
        public static readonly DependencyProperty SecondScreenProperty =
            DependencyProperty.Register("SecondScreen", typeof(BlendScreen), typeof(ColorAdjustment));

        public ColorAdjustment()
        {
            InitializeComponent();
        }
    }
}
