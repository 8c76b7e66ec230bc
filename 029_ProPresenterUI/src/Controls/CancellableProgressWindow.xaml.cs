/*
 * A chromed progress window whose message, status, progress value, indeterminate flag and
 * cancel-button flag are WPF dependency properties with defaults, so they can be bound or styled.
 * Cancelling works one way only: clicking Cancel sets a private flag, disables the button and
 * raises CancelRequested. After that, AllowsCancellation cannot turn the button back on. The
 * window does not stop any work itself, so subscribers to CancelRequested must do that.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Controls;

public sealed partial class CancellableProgressWindow : ChromedWindow {
	public CancellableProgressWindow() {
		InitializeComponent();
	}

	/// <summary>
	/// Set only by the Cancel click and never cleared, so it keeps the button off from then on.
	/// </summary>
	private bool _cancelRequested;

	public static readonly DependencyProperty MessageProperty = DependencyProperty.Register(
		nameof(Message),
		typeof(string),
		typeof(CancellableProgressWindow),
		new PropertyMetadata(string.Empty)
	);

	public static readonly DependencyProperty IsIndeterminateProperty = DependencyProperty.Register(
		nameof(IsIndeterminate),
		typeof(bool),
		typeof(CancellableProgressWindow),
		new PropertyMetadata(true)
	);

	public static readonly DependencyProperty ProgressProperty = DependencyProperty.Register(
		nameof(Progress),
		typeof(double),
		typeof(CancellableProgressWindow),
		new PropertyMetadata(0.0d)
	);

	public static readonly DependencyProperty StatusProperty = DependencyProperty.Register(
		nameof(Status),
		typeof(string),
		typeof(CancellableProgressWindow),
		new PropertyMetadata(string.Empty)
	);

	public static readonly DependencyProperty ShowsCancelButtonProperty = DependencyProperty.Register(
		nameof(ShowsCancelButton),
		typeof(bool),
		typeof(CancellableProgressWindow),
		new PropertyMetadata(true)
	);

	public string Message {
		get => (string)GetValue(MessageProperty);
		set => SetValue(MessageProperty, value);
	}

	public bool IsIndeterminate {
		get => (bool)GetValue(IsIndeterminateProperty);
		set => SetValue(IsIndeterminateProperty, value);
	}

	public double Progress {
		get => (double)GetValue(ProgressProperty);
		set => SetValue(ProgressProperty, value);
	}

	public string Status {
		get => (string)GetValue(StatusProperty);
		set => SetValue(StatusProperty, value);
	}

	public bool ShowsCancelButton {
		get => (bool)GetValue(ShowsCancelButtonProperty);
		set => SetValue(ShowsCancelButtonProperty, value);
	}

	/// <summary>
	/// The getter reports the button's actual state, so it reads false after a click even if true
	/// was assigned.
	/// </summary>
	public bool AllowsCancellation {
		get => CancelButton.IsEnabled;
		// Assigning true re-enables the button only before Cancel has been clicked.
		set => CancelButton.IsEnabled = value && _cancelRequested == false;
	}

	public event System.Action? CancelRequested;

	private void OnCancelButtonClick(object sender, RoutedEventArgs e) {
		_cancelRequested = true;
		CancelButton.IsEnabled = false;
		CancelRequested?.Invoke();
	}
}
