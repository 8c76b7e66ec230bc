/*
 * Plays the "canvasAnimation" storyboard resource on the Canvas element while the control is
 * visible, and removes it when the control is hidden, so the animation never runs unseen.
 */
using System.Windows;
using System.Windows.Media.Animation;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVCircularProgressBar.xaml
    /// </summary>
    public partial class RVCircularProgressBar
    {
        private Storyboard _storyboard;

        #region Constructor
        public RVCircularProgressBar()
        {
            InitializeComponent();
            this.IsVisibleChanged += OnVisibleChanged;
        } 
        #endregion

        #region Private methods

        private void OnVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (IsVisible)
            {
                StartAnimation();
            }
            else
            {
                StopAnimation();
            }
        }

        private void StartAnimation()
        {
            // The storyboard is looked up again on every show and cached so StopAnimation can
            // remove the same instance.
            _storyboard = (Storyboard)FindResource("canvasAnimation");
            // Passing true makes the storyboard controllable, which Remove needs in order to stop
            // it later.
            _storyboard.Begin(Canvas, true);
        }

        private void StopAnimation()
        {

            // Assumes StartAnimation has already run and set _storyboard.
            _storyboard.Remove(Canvas);
        } 

        #endregion
    }
}
