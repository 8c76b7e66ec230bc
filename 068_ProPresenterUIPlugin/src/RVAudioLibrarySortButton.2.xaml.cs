/*
 * Shows a sort button whose click opens its context menu beneath it, or closes the menu if it is
 * already open. It has a SortTitle text property that the constructor sets to a placeholder. After
 * the template is applied, the control looks up a border inside the button's own template, and
 * each resize rounds that border into a pill shape.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVAudioLibrarySortButton.xaml
    /// </summary>
    public partial class RVAudioLibrarySortButton : UserControl
    {
        #region Dependency Properties

        /// <summary>
        /// Registered without metadata, so the value is null until the constructor assigns the
        /// placeholder.
        /// </summary>
        public static readonly DependencyProperty SortTitleProperty =
                                        DependencyProperty.Register("SortTitle",
                                                                    typeof(string),
                                                                    typeof(RVAudioLibrarySortButton));

        #endregion

        #region Public Properties

        public string SortTitle
        {
            get { return (string)GetValue(SortTitleProperty); }
            set { SetValue(SortTitleProperty, value); }
        }

        #endregion

        private Border _buttonBorder;

        public RVAudioLibrarySortButton()
        {
            InitializeComponent();
            SortTitle = "Sort by ...";
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // If the button's template has no border with this name, the field stays null and
            // resizing leaves the corners unchanged.
            _buttonBorder = PART_SortByButton.Template.FindName("PART_ButtonBorder", PART_SortByButton) as Border;
        }

        private void PART_SortByButton_Click(object sender, RoutedEventArgs e)
        {
            if (!PART_SortByButton.ContextMenu.IsOpen)
            {
                PART_SortByButton.ContextMenu.PlacementTarget = sender as UIElement;
                PART_SortByButton.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                PART_SortByButton.ContextMenu.IsOpen = true;
            }
            else
            {
                PART_SortByButton.ContextMenu.IsOpen = false;
            }
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            if (_buttonBorder != null)
            {
                // A radius of half the height makes both ends fully round, so a border 30 pixels
                // high gets a corner radius of 15.
                _buttonBorder.CornerRadius = new System.Windows.CornerRadius(_buttonBorder.ActualHeight / 2);
            }
        }
    }
}
