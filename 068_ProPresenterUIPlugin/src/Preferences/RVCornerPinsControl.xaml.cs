/*
 * Edits one set of four corner points, bound through CornerPins, and selects a text box's whole
 * contents when it gains focus.
 */
using ProPresenter.BO.Common.Preferences;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Plugin.Preferences
{
    /// <summary>
    /// Interaction logic for RVCornerPinsControl.xaml
    /// </summary>
    public partial class RVCornerPinsControl : UserControl
    {
        public RVCornerPinsControl()
        {
            InitializeComponent();
        }

        #region PROPERTIES

        /// <summary>
        /// The metadata has no default value, so CornerPins is null until a parent binds or assigns
        /// it.
        /// </summary>
        public static readonly DependencyProperty CornerPinsProperty =
           DependencyProperty.Register("CornerPins", typeof(RVCornerPins), typeof(RVCornerPinsControl), new FrameworkPropertyMetadata());

        public RVCornerPins CornerPins
        {
            get
            {
                return (RVCornerPins)GetValue(CornerPinsProperty);

            }
            set
            {
                SetValue(CornerPinsProperty, value);
            }
        }

        #endregion PROPERTIES


        #region Events
        /// <summary>
        /// Selecting all on focus lets a typed number replace the old coordinate instead of being
        /// inserted into it.
        /// </summary>
        private void TextBox_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
        #endregion Events
    }
}
