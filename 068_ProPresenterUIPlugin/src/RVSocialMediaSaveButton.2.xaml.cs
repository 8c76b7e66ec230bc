/*
 * A save button control that opens its context menu below the clicked element. The menu offers
 * three save actions: as a new document, into the selected playlist, or copied into the current
 * document. Each menu handler fetches the shared social-media view model through GetInstance and
 * calls the matching method, so this control keeps no state of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BOCommon = ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVSocialMediaSaveButton.xaml
    /// </summary>
    public partial class RVSocialMediaSaveButton : UserControl
    {
        #region Constructor
        public RVSocialMediaSaveButton()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers
        private void SaveAsDocument_Click(object sender, RoutedEventArgs e)
        {
            // The view model comes from GetInstance, not from DataContext, so these handlers act
            // on the shared instance whatever this control is bound to.
            RVSocialMediaViewModel viewModel = RVSocialMediaViewModel.GetInstance();
            viewModel.SaveAsDocument();
        }

        private void SaveToSelectedPlaylist_Click(object sender, RoutedEventArgs e)
        {
            RVSocialMediaViewModel viewModel = RVSocialMediaViewModel.GetInstance();
            viewModel.SaveToSelectedPlaylist();
        }

        private void CopytoCurrentDocument_Click(object sender, RoutedEventArgs e)
        {
            RVSocialMediaViewModel viewModel = RVSocialMediaViewModel.GetInstance();
            viewModel.CopytoCurrentDocument();
        }

        private void SocialMediaSaveButton_Click(object sender, RoutedEventArgs e)
        {
            // Anchoring the menu to the clicked element and opening it in code makes a left click
            // show the menu below the button.
            SocialMediaSaveButton.ContextMenu.PlacementTarget = sender as UIElement;
            SocialMediaSaveButton.ContextMenu.Placement = PlacementMode.Bottom;
            SocialMediaSaveButton.ContextMenu.IsOpen = true;
        }
    }
     #endregion
}
