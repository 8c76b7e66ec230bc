/*
 * User control for a web playlist item with two dependency properties. Changes to IsSelected move
 * the control between the Selected and Deselected visual states declared for its template.
 * IsExpanded only holds a value, which the constructor sets to true.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor
{
    [TemplateVisualState(GroupName = "ItemSelectionStates", Name = "Selected")]
    [TemplateVisualState(GroupName = "ItemSelectionStates", Name = "Deselected")]
    public partial class RVWebPlaylistItemControl : UserControl
    {
        #region Static Properites

        /// <summary>
        /// Registered without metadata, so its default is false until the constructor changes it.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(RVWebPlaylistItemControl));
        /// <summary>
        /// Defaults to false. UpdateState runs on each change of the value.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(RVWebPlaylistItemControl), new UIPropertyMetadata(false, UpdateState));

        #endregion

        #region Properties

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        #endregion

        public RVWebPlaylistItemControl()
        {
            InitializeComponent();

            IsExpanded = true;
        }
        
        #region Private Methods

        /// <summary>
        /// WPF calls this only when the value actually changes. A new control therefore enters
        /// neither state until IsSelected is first set to true.
        /// </summary>
        private static void UpdateState(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            RVWebPlaylistItemControl playlistItemControl = d as RVWebPlaylistItemControl;
            if (playlistItemControl != null)
            {
                // Transitions are always requested, so any animations the template defines between
                // the two states will play.
                bool useTransitions = true;
                if (playlistItemControl.IsSelected)
                {
                    VisualStateManager.GoToState(playlistItemControl, "Selected", useTransitions);
                }
                else
                {
                    VisualStateManager.GoToState(playlistItemControl, "Deselected", useTransitions);
                }
            }
        }

        #endregion
    }
}
