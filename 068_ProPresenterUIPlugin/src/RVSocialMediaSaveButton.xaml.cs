/*
 * Shows a save button that opens its context menu below the clicked element. Each menu item
 * forwards to the shared social-media view model from GetInstance, so the control keeps no state
 * of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVSocialMediaSaveButton.xaml
    /// </summary>
    public partial class RVSocialMediaSaveButton : UserControl
    {
        #region Init

        public RVSocialMediaSaveButton()
        {
            this.InitializeComponent();
        }

        #endregion Init

        #region Event Handler

        private void SaveAsDocument_Click(object sender, RoutedEventArgs e)
        {
            // The shared view model is fetched on each click rather than cached in a field.
            RVSocialMediaViewModel socialMediaViewModel = RVSocialMediaViewModel.GetInstance();
            socialMediaViewModel.SaveAsDocument();
        }

        private void SaveToSelectedPlaylist_Click(object sender, RoutedEventArgs e)
        {
            RVSocialMediaViewModel socialMediaViewModel = RVSocialMediaViewModel.GetInstance();
            socialMediaViewModel.SaveToSelectedPlaylist();
        }

        private void CopytoCurrentDocument_Click(object sender, RoutedEventArgs e)
        {
            RVSocialMediaViewModel socialMediaViewModel = RVSocialMediaViewModel.GetInstance();
            socialMediaViewModel.CopytoCurrentDocument();
        }

        private void SocialMediaSaveButton_Click(object sender, RoutedEventArgs e)
        {
            // The menu is opened from a normal click, so the target and placement are set here,
            // before IsOpen, to place the menu under the button.
            SocialMediaSaveButton.ContextMenu.PlacementTarget = sender as UIElement;
            SocialMediaSaveButton.ContextMenu.Placement = PlacementMode.Bottom;
            SocialMediaSaveButton.ContextMenu.IsOpen = true;
        }

        #endregion Event Handler
    }
}
