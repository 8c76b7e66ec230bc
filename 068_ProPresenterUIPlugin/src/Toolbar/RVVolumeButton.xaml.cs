/*
 * A toolbar button that opens a volume popup and shows one of five speaker images to match the
 * slider level. Both the Volume property change callback and the slider's ValueChanged handler
 * redraw the icon, and in both cases the level is read from VolumeSlider, not from Volume.
 * Mouse-down toggles the popup stored as the VolumeControlPopUp resource. The mouse-up that
 * follows makes the popup close when the user clicks outside it.
 */
using ProPresenter.UI.Common;
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace ProPresenter.UI.Plugin.Toolbar
{
    /// <summary>
    /// Interaction logic for RVVolumeButton.xaml
    /// </summary>
    public partial class RVVolumeButton : RVToolbarButton
    {
        #region Dependency Properties 

        /// <summary>
        /// Registered with a change callback, so setting Volume from code or a binding refreshes
        /// the icon. No default value or coercion is given, so the default is 0.0 and any double is
        /// accepted.
        /// </summary>
        public static readonly DependencyProperty VolumeProperty =
           DependencyProperty.Register("Volume",
           typeof(double),
           typeof(RVVolumeButton),
           new PropertyMetadata(new PropertyChangedCallback(VolumePropertyChangedCallback)));

        public double Volume
        {
            get { return (double)GetValue(VolumeProperty); }
            set { SetValue(VolumeProperty, value); }
        } 
    

        #endregion
        public RVVolumeButton()
        {
            InitializeComponent();
        }

        private void VolumeSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            this.ChangeVolumeIndicator();
        }

        /// <summary>
        /// The property is registered on RVVolumeButton, so the sender here is always an
        /// RVVolumeButton.
        /// </summary>
        private static void VolumePropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RVVolumeButton button = sender as RVVolumeButton;

            button.ChangeVolumeIndicator();
        }

        private void ChangeVolumeIndicator()
        {
            // Rounds up to pick an image index: 0 gives 0, any value above 0 up to 25 gives 1, 30
            // gives ceil(1.2) = 2, and 100 gives 4. Values above 100 give 5 or more, match no
            // case, and leave the current image unchanged.
            var volumeSlider = (int)Math.Ceiling(this.VolumeSlider.Value / 25);    //slider max/ images to be used

            switch (volumeSlider)   //Switch statement to determine which image to use.
            {
                case 0:
                    this.ItemDetails.LargeImageSource = new BitmapImage(new Uri("/ProPresenter.UI.Plugin;component/Images/RVIcon_Volume_0.png", UriKind.Relative));
                    break;
                case 1:
                    this.ItemDetails.LargeImageSource = new BitmapImage(new Uri("/ProPresenter.UI.Plugin;component/Images/RVIcon_Volume_1.png", UriKind.Relative));
                    break;
                case 2:
                    this.ItemDetails.LargeImageSource = new BitmapImage(new Uri("/ProPresenter.UI.Plugin;component/Images/RVIcon_Volume_2.png", UriKind.Relative));
                    break;
                case 3:
                    this.ItemDetails.LargeImageSource = new BitmapImage(new Uri("/ProPresenter.UI.Plugin;component/Images/RVIcon_Volume_3.png", UriKind.Relative));
                    break;
                case 4:
                    this.ItemDetails.LargeImageSource = new BitmapImage(new Uri("/ProPresenter.UI.Plugin;component/Images/RVIcon_Volume_4.png", UriKind.Relative));
                    break;
            }
            
        }

        private void VolumeButton_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            Popup popup = this.FindResource("VolumeControlPopUp") as Popup;
            // Placement is configured only while the popup is closed. StaysOpen is set to true so
            // the popup is not dismissed while the press that opened it is still under way.
            if (!popup.IsOpen)
            {
                popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                popup.PopupAnimation = System.Windows.Controls.Primitives.PopupAnimation.Slide;
                popup.PlacementTarget = this;
                popup.StaysOpen = true;
            }
            popup.IsOpen = !popup.IsOpen;
            
            e.Handled = false;  //We want our event to continue in order for the MouseUp Event to catch         
        }

        private void VolumeButton_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            //Determine if the volume control has been initialized
            Popup _volumeControlPopup = this.FindResource("VolumeControlPopUp") as Popup;
            // The as cast yields null if the resource is not a Popup, and in that case nothing is
            // scheduled.
            if (_volumeControlPopup != null)
            {
                // This is deferred through the dispatcher so it runs after the current mouse input
                // has been processed. Switching StaysOpen to false then lets a later click outside
                // the popup close it, and Focus moves keyboard focus into the popup.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    _volumeControlPopup.StaysOpen = false;
                    _volumeControlPopup.Focus();
                }));                
            }
        }
    }
}
