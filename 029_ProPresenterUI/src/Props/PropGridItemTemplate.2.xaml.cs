/*
 * Renders one prop in the grid and turns mouse input into actions. A left release that does not
 * come from a button reports a click, with the current modifiers, through ClickedDelegate. A left
 * click that starts inside the thumbnail view, with Control not held, toggles the prop through its
 * parent's TogglePropCommand. The preview handler runs first, so the click is reported before any
 * toggle.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ProPresenter.DO;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.ViewModels.Props;
using Pro.Common.Utility;
using Pro.UI.Utility;
using ProPresenter.UI.Thumbnails;

namespace ProPresenter.UI.Props
{
	public partial class PropGridItemTemplate : UserControl, IUniformViewControl
	{
		public delegate void PropGridEventDelegate(PropGridItemTemplate thumbnail, ModifierKeys modifierKeys);

		private bool _canToggle;

		public int Index { get; set; }

		public IUniformViewSource Source { get => DataContext as IUniformViewSource; set => DataContext = value; }

		public bool IsSelected { get; set; }

		public IPanelViewSettings ViewSettings { get; set; }

		public PropGridEventDelegate ClickedDelegate { get; set; }

		public PropGridItemTemplate()
		{
			InitializeComponent();
		}

		protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
		{
			if ((e.ChangedButton == MouseButton.Left) && (!(e.OriginalSource is ButtonBase)))
			{
				ClickedDelegate?.Invoke(this, Keyboard.Modifiers);    // Allows for ctrl/alt/shift or combos
			}
		}

		public void TearDown()
		{
		}

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			if (!KeyboardHelper.IsModifierPressed(ModifierKeys.Control) && _canToggle)
			{
				if (DataContext is IPropCueVM propCueVM)
				{
					propCueVM.Parent?.TogglePropCommand.Invoke(propCueVM);
					e.Handled = true;
				}
			}

			// Reset on every release, so a later release without a matching press on the thumbnail
			// cannot toggle.
			_canToggle = false;
		}

		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			// Only presses that start inside a PropsThumbnailView arm the toggle.
			_canToggle = e.OriginalSource is UIElement element && element.FindVisualParent<PropsThumbnailView>(true) != null;
		}
	}
}
