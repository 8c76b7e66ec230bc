/*
 * A sort button control that shows a title and toggles a context menu below itself on each click.
 * It finds the border in the button's template when its own template is applied. On every render
 * size change, it sets that border's corner radius to half its height so the ends stay fully
 * rounded. Size changes before the border has been found leave the corners unchanged.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVMediaBinSortButton.xaml
    /// </summary>
    public partial class RVMediaBinSortButton : UserControl
    {
        #region Fields

        Border _buttonBorder;

        #endregion

        #region Dependency Properties
        /// <summary>
        /// Registered without default metadata, so the constructor supplies the initial "Sort by
        /// ..." text.
        /// </summary>
        public static readonly DependencyProperty SortTitleProperty = DependencyProperty.Register("SortTitle",typeof(string), typeof(RVMediaBinSortButton));
        #endregion
        #region Properties

        public string SortTitle
        {
            get { return (string)GetValue(SortTitleProperty); }
            set { SetValue(SortTitleProperty, value); }
        }
        #endregion

        #region Constructors

        public RVMediaBinSortButton()
        {
            InitializeComponent();
            
            SortTitle = "Sort by ...";
        }

        #endregion

        #region Overrides

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Becomes null if the button's template has no element with this name, and the resize
            // handler then skips the rounding.
            _buttonBorder = PART_SortByButton.Template.FindName("PART_ButtonBorder", PART_SortByButton) as Border;
        }

        #endregion

        #region Event Handlers

        private void PART_SortByButton_Click(object sender, RoutedEventArgs e)
        {
            // A click while the menu is open closes it instead of reopening it.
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

        #endregion

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            if (_buttonBorder != null)
            {
                // Uses the border's own ActualHeight rather than the new size. For example, a
                // 30-unit-high border gets a radius of 15, so both ends become semicircles.
                _buttonBorder.CornerRadius = new CornerRadius(_buttonBorder.ActualHeight / 2);
            }
        }
    }
}
