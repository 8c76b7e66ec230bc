/*
 * A user control whose add button opens its own context menu directly below the clicked element.
 * It also exposes two bindable dependency properties: a playlist document type and a flag for hot
 * folder creation.
 */
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVAddPlaylistButton.xaml
    /// </summary>
    public partial class RVAddPlaylistButton : UserControl
    {
        #region Constructor

        public RVAddPlaylistButton()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Properties

        public RVPlaylistDocumentType PlaylistDocumentType
        {
            get { return (RVPlaylistDocumentType)GetValue(PlaylistDocumentTypeProperty); }
            set
            {
                SetValue(PlaylistDocumentTypeProperty, value);
            }
        }
        /// <summary>
        /// Registered without metadata, so the default is the enum's zero value.
        /// </summary>
        public static readonly DependencyProperty PlaylistDocumentTypeProperty = DependencyProperty.Register("PlaylistDocumentType", typeof(RVPlaylistDocumentType), typeof(RVAddPlaylistButton));

        public bool IsHotFolderCreationEnabled
        {
            get { return (bool)GetValue(IsHotFolderCreationEnabledProperty); }
            set
            {
                SetValue(IsHotFolderCreationEnabledProperty, value);
            }
        }
        /// <summary>
        /// Registered without metadata, so the default is false.
        /// </summary>
        public static readonly DependencyProperty IsHotFolderCreationEnabledProperty = DependencyProperty.Register("IsHotFolderCreationEnabled", typeof(bool), typeof(RVAddPlaylistButton));
        #endregion

        #region Private methods

        private void PART_AddButton_Click(object sender, RoutedEventArgs e)
        {

            // Anchoring the menu to the clicked element and opening it in code makes a normal left
            // click show the menu, which a context menu does not do by itself.
            PART_AddButton.ContextMenu.PlacementTarget = sender as UIElement;
            PART_AddButton.ContextMenu.Placement = PlacementMode.Bottom;
            PART_AddButton.ContextMenu.IsOpen = true;
        }
        #endregion
    }
}
