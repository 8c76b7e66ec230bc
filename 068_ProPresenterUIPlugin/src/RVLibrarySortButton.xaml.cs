/*
 * A user control wrapping a sort button whose context menu opens beneath it and whose border is
 * kept pill-shaped. SortTitle is a plain dependency property that starts as "Sort by ...".
 * OnApplyTemplate finds PART_ButtonBorder inside PART_SortByButton's template, and each resize
 * sets that border's corner radius to half its height.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ProPresenter.UI.Plugin
{
    public partial class RVLibrarySortButton : UserControl
    {
        private Border _buttonBorder;
   
        public string SortTitle
        {
            get { return (string)GetValue(SortTitleProperty); }
            set { SetValue(SortTitleProperty, value); }
        }

        public RVLibrarySortButton()
        {
            InitializeComponent();

            this.SortTitle = "Sort by ...";
        }


        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // If the element is not found, _buttonBorder stays null and later resizes change no
            // corners.
            _buttonBorder = this.PART_SortByButton.Template.FindName("PART_ButtonBorder", this.PART_SortByButton) as Border;
        }


        private void PART_SortByButton_Click(object sender, RoutedEventArgs e)
        {
            // Clicking while the menu is open closes it, so repeated clicks toggle the menu.
            if (!this.PART_SortByButton.ContextMenu.IsOpen)
            {
                this.PART_SortByButton.ContextMenu.PlacementTarget = sender as UIElement;
                this.PART_SortByButton.ContextMenu.Placement = PlacementMode.Bottom;
                this.PART_SortByButton.ContextMenu.IsOpen = true;
            }
            else
            {
                this.PART_SortByButton.ContextMenu.IsOpen = false;
            }
        }


        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            if (_buttonBorder != null)
            {
                // Example: a border 24 units high gets a radius of 12, which rounds its ends
                // completely.
                this._buttonBorder.CornerRadius = new CornerRadius(_buttonBorder.ActualHeight / 2);
            }
        }



        /// <summary>
        /// Declared last, but static initializers run before the first instance is built, so the
        /// constructor's SortTitle assignment finds the property registered.
        /// </summary>
        public static readonly DependencyProperty SortTitleProperty = DependencyProperty.Register("SortTitle", typeof(string), typeof(RVLibrarySortButton));
    }
}
