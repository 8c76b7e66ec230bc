/*
 * Code-behind for one prop tile in a uniform grid. A left-button release is reported to
 * ClickedDelegate, and a plain click on the thumbnail toggles the prop. _canToggle carries state
 * from mouse-down to mouse-up. It is true only when the press began inside a PropsThumbnailView,
 * and the toggle goes through the parent group's TogglePropCommand.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Utility;
using ProPresenter.DO;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels.Props;
using Pro.UI.Utility;
namespace ProPresenter.UI.Props
{
    public partial class PropGridItemTemplate : UserControl, IUniformViewControl
    {
        private bool _canToggle;

        public PropGridItemTemplate()
        {
            InitializeComponent();
        }

        public int Index { get; set; }

        /// <summary>
        /// The grid source is the DataContext itself, so setting Source rebinds the whole template.
        /// </summary>
        public IUniformViewSource? Source
        {
            get => DataContext as IUniformViewSource;
            set => DataContext = value;
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            // Do not mess with button commands
            if (e.ChangedButton == MouseButton.Left && e.OriginalSource is not System.Windows.Controls.Primitives.ButtonBase)
            {
                // Any left-button release that does not come from a button raises the delegate
                // with the current modifier keys, whether or not a toggle follows.
                ClickedDelegate?.Invoke(this, Keyboard.Modifiers);
            }
        }

        public bool IsSelected { get; set; }

        public IPanelViewSettings? ViewSettings { get; set; }

        public PropGridEventDelegate? ClickedDelegate { get; set; }

        public delegate void PropGridEventDelegate(PropGridItemTemplate thumbnail, ModifierKeys modifierKeys);

        public void TearDown()
        {
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // If we're holding down ctrl, don't toggle.
            if (KeyboardHelper.IsModifierPressed(ModifierKeys.Control))
            {
                // This early return leaves _canToggle unchanged, but the next mouse-down
                // overwrites it.
                return;
            }

            if (_canToggle)
            {
                if ((DataContext as IPropCueVM) is IPropCueVM viewModel)
                {
                    // Handled is set only when the DataContext is a prop cue. A cue with no parent
                    // is still marked handled, even though nothing is toggled.
                    viewModel.Parent?.TogglePropCommand.Invoke(viewModel);
                    e.Handled = true;
                }
            }

            _canToggle = false;
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Presses that start outside the thumbnail view, or on a non-UIElement source, turn
            // toggling off for the matching release.
            _canToggle = e.OriginalSource is UIElement uiElement && uiElement.FindVisualParent<PropsThumbnailView>(true) is not null;
        }
    }
}
