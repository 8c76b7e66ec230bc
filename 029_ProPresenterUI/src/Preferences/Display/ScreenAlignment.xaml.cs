using System.Windows;
using System.Windows.Controls;

using Pro.DO.Effects;

namespace ProPresenter.UI.Preferences.Display
{
    /// <summary>
    /// Interaction logic for ScreenAlignment.xaml
    /// </summary>
    public partial class ScreenAlignment : UserControl
    {
        /// <summary>
        /// Identifies the SelectedValue dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register
        (
            nameof( SelectedValue ),
            typeof( Direction ),
            typeof( ScreenAlignment )
        );

        /// <summary>
        /// Gets or sets the SelectedValue property. This is a dependency property.
        /// </summary>
        public Direction SelectedValue
        {
            get => (Direction)GetValue( SelectedValueProperty );

            set => SetValue( SelectedValueProperty, value );
        }

        public ScreenAlignment()
        {
            InitializeComponent();
        }

        void RadioButton_Checked( object sender, RoutedEventArgs e )
        {
            var radioButton = (RadioButton)sender;
            // SetCurrentValue keeps any binding on SelectedValue, which SetValue would replace;
            // the button's DataContext must hold a Direction.
            SetCurrentValue( SelectedValueProperty, radioButton?.DataContext );
            // Marking the event handled stops Checked from bubbling to containers outside this
            // picker.
            e.Handled = true;
        }
    }
}
