/*
 * Turns a left-button click into execution of Command, while a drag passes through without
 * triggering it. Pressing records whether the command can run and where the press happened. Moving
 * far enough to count as a drag with the button held disarms it, and releasing runs the command
 * only if it is still armed. RingGrid is pointed at the IconGrid element after loading and again
 * whenever that element's visibility changes.
 */
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI.DragDropHelper;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.ThumbnailOverlay
{
	/// <summary>
	/// Interaction logic for CloudMissingMedia.xaml
	/// </summary>
	public partial class CloudMissingMedia : UserControl
	{
		public static readonly DependencyProperty RingGridProperty =
			System.Windows.DependencyProperty.Register(
				nameof(RingGrid),
				typeof(FrameworkElement),
				typeof(CloudMissingMedia),
				new System.Windows.PropertyMetadata(null));

		public static readonly DependencyProperty CommandProperty =
			System.Windows.DependencyProperty.Register(
				nameof(Command),
				typeof(ICommand),
				typeof(CloudMissingMedia),
				new System.Windows.PropertyMetadata(null));

		public static readonly System.Windows.DependencyProperty AllowOpenVideoInputSetupProperty =
			System.Windows.DependencyProperty.Register(
				nameof(AllowOpenVideoInputSetup),
				typeof(bool),
				typeof(CloudMissingMedia),
				new FrameworkPropertyMetadata(true));

		public static readonly System.Windows.DependencyProperty ShowTextProperty =
			System.Windows.DependencyProperty.Register(
				nameof(ShowText),
				typeof(bool),
				typeof(CloudMissingMedia),
				new System.Windows.PropertyMetadata(true));

		/// <summary>
		/// Armed flag set on press and cleared by a drag or by any release, so one press runs the
		/// command at most once.
		/// </summary>
		private bool _canExecuteCommand = false;
		private Vector2<double> _mouseDownPosition;

		public CloudMissingMedia()
		{
			this.InitializeComponent();

			// SetCurrentValue keeps any binding or style already applied to RingGrid in place
			// rather than overwriting it.
			this.SetCurrentValue(RingGridProperty, this.IconGrid);
		}

		public FrameworkElement RingGrid
		{
			get { return (FrameworkElement)GetValue(RingGridProperty); }
			set { SetValue(RingGridProperty, value); }
		}

		public ICommand Command
		{
			get { return (ICommand)GetValue(CommandProperty); }
			set { SetValue(CommandProperty, value); }
		}

		public bool AllowOpenVideoInputSetup
		{
			get { return (bool)GetValue(AllowOpenVideoInputSetupProperty); }
			set { SetValue(AllowOpenVideoInputSetupProperty, value); }
		}

		public bool ShowText
		{
			get { return (bool)GetValue(ShowTextProperty); }
			set { SetValue(ShowTextProperty, value); }
		}

		protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			// A null command or a false CanExecute leaves the control disarmed, so the matching
			// release does nothing.
			this._canExecuteCommand = this.Command?.CanExecute(null) ?? false;
			this._mouseDownPosition = (Vector2<double>)e.GetPosition(this);
			base.OnPreviewMouseLeftButtonDown(e);
		}

		protected override void OnPreviewMouseMove(MouseEventArgs e)
		{
			// Once CanDrag reports a drag from the press point while the button is still held, the
			// click is abandoned for this press.
			if (this._canExecuteCommand &&
				e.LeftButton == MouseButtonState.Pressed &&
				e.CanDrag(this, this._mouseDownPosition))
			{
				this._canExecuteCommand = false;
			}

			base.OnPreviewMouseMove(e);
		}

		protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			// Holding Ctrl or Shift at release suppresses the command, though the base handler
			// still runs.
			if (this._canExecuteCommand && !Keyboard.Modifiers.AnyFlags(ModifierKeys.Control | ModifierKeys.Shift))
			{
				this.Command?.Execute(null);
			}

			this._canExecuteCommand = false;
			base.OnPreviewMouseLeftButtonUp(e);
		}

		private void IconGrid_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			this.SetCurrentValue(RingGridProperty, this.IconGrid);
		}
	}
}
