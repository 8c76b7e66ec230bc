/*
 * Shows and resets the corner pinning of one screen. Setting Screen copies that screen's
 * CornerPinning options into a private property, with ClipToMinMax switched off during the copy
 * and back on afterwards. The reset button calls ResetAll on the current screen's corner pinning.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.OutputConfiguration;
using Pro.UI.Controls;

namespace ProPresenter.UI.OutputConfiguration
{
    public partial class CornerPinning : UserControl
    {
        public CornerPinning()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The callback casts the new value directly; a null Screen passes through as null.
        /// </summary>
        public static readonly DependencyProperty ScreenProperty = DependencyProperty.Register(
            "Screen",
            typeof(Screen),
            typeof(CornerPinning),
            new FrameworkPropertyMetadata(
                new PropertyChangedCallback((s, e) =>
                { ((CornerPinning)s).OnScreenChanged((Screen)e.NewValue); }
                    )));
        
        public Screen Screen
        {
            get => (Screen)GetValue(ScreenProperty);
            set => SetValue(ScreenProperty, value);
        }

        private static readonly DependencyProperty CornerPinningOptionsProperty =
            DependencyProperty.Register(
                "CornerPinningOptions",
                typeof(CornerPinningOptions),
                typeof(CornerPinning)
            );

        private CornerPinningOptions CornerPinningOptions
        {
            get => (CornerPinningOptions)GetValue(CornerPinningOptionsProperty);
            set => SetValue(CornerPinningOptionsProperty, value);
        }

        private static readonly DependencyProperty ClipToMinMaxProperty =
            DependencyProperty.Register(
                "ClipToMinMax",
                typeof(bool),
                typeof(CornerPinning),
                new PropertyMetadata(false)
            );

        private bool ClipToMinMax
        {
            get => (bool)GetValue(ClipToMinMaxProperty);
            set => SetValue(ClipToMinMaxProperty, value);
        }
        
        private void CornerPinningReset_Click(object sender, RoutedEventArgs e)
        {
            // With no screen bound, the click does nothing.
            Screen?.CornerPinning.ResetAll();
        }

        private void OnScreenChanged(Screen? newScreen)
        {
            // Anything observing ClipToMinMax sees it off while the new options are assigned and
            // on again afterwards; a null screen still leaves it true.
            ClipToMinMax = false;
            CornerPinningOptions = newScreen?.CornerPinning;
            ClipToMinMax = true;
        }
    }
}
