using System.ComponentModel;
using System.Globalization;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Pro.UI.Controls.Windowing;
using ProPresenter.UI.Automation;
using ProPresenter.UI.ViewModels.ProIntelligence;

namespace ProPresenter.UI.ProIntelligence;

/// <summary>The Pro Intelligence chat window, in the standard window chrome.</summary>
public partial class ProIntelligenceWindow : ChromedWindow
{
	private readonly DispatcherTimer _clock = new() { Interval = TimeSpan.FromSeconds(1) };
	private bool _followTranscript = true;
	private IProIntelligenceVM? _viewModel;
	private const double CaretWidth = 2;
	private static readonly Thickness CompactPromptMargin = new(4, 0, 0, 0);

	public ProIntelligenceWindow()
	{
		InitializeComponent();
		DataContextChanged += (_, args) => Observe(args.NewValue as IProIntelligenceVM);
		_clock.Tick += (_, _) =>
		{
			_viewModel?.Tick(DateTimeOffset.UtcNow);
			UpdateThinkingText();
		};
		Activated += (_, _) => _viewModel?.SetWindowActive(true);
		Deactivated += (_, _) => _viewModel?.SetWindowActive(false);
		Closed += (_, _) =>
		{
			// The clock is stopped and the view model told first, and Observe(null) comes last, so
			// no view model event reaches the closed window.
			_clock.Stop();
			_viewModel?.SetWindowActive(false);
			_viewModel?.CloseHistoryCommand.Execute(null);
			Observe(null);
		};
		Loaded += (_, _) =>
		{
			_clock.Start();
			UpdateThinkingText();
			FitConversationTitle();
		};
	}

	private void Observe(IProIntelligenceVM? viewModel)
	{
		if (_viewModel is not null)
		{
			_viewModel.PropertyChanged -= OnViewModelChanged;
			_viewModel.Transcript.Announced -= OnAnnounced;
			_viewModel.Transcript.PropertyChanged -= OnTranscriptChanged;
		}
		_viewModel = viewModel;
		if (_viewModel is not null)
		{
			_viewModel.PropertyChanged += OnViewModelChanged;
			_viewModel.Transcript.Announced += OnAnnounced;
			_viewModel.Transcript.PropertyChanged += OnTranscriptChanged;
		}
		UpdateThinkingText();
	}

	private void OnViewModelChanged(object? sender, PropertyChangedEventArgs args)
	{
		if (args.PropertyName == nameof(IProIntelligenceVM.Error))
			ScreenReaderAnnouncer.LiveRegionChanged(ErrorText);
		else if (args.PropertyName == nameof(IProIntelligenceVM.IsStopping))
			UpdateThinkingText();
	}

	private void OnAnnounced(string text) =>
		ScreenReaderAnnouncer.Announce(this, text, _viewModel?.Transcript.HasPendingApproval ?? false);

	private void OnTranscriptChanged(object? sender, PropertyChangedEventArgs args)
	{
		if (args.PropertyName == "ConversationId")
		{
			_followTranscript = true;
			// Deferred to Loaded priority so the scroll runs after the new conversation's entries
			// are laid out. The flag is read again because the user may scroll away in between.
			Dispatcher.BeginInvoke(
				DispatcherPriority.Loaded,
				() =>
				{
					if (_followTranscript)
						TranscriptScroll.ScrollToEnd();
				});
		}
		UpdateThinkingText();
	}

	private void UpdateThinkingText()
	{
		var viewModel = _viewModel;
		// A null status collapses the row, including when there is no view model.
		var text = viewModel?.Transcript.ThinkingStatus(viewModel.IsStopping, DateTimeOffset.UtcNow);
		ThinkingRow.Visibility = text is null ? Visibility.Collapsed : Visibility.Visible;
		ThinkingText.Text = text ?? string.Empty;
	}

	private void OnHistoryOpened(object? sender, EventArgs args)
	{
		// Focus moves into the panel only when this window is active, so another window keeps its
		// focus.
		if (IsActive)
			OverlayFocus.FocusFirst(HistoryPanel);
	}

	/// <summary>Focus does not follow a closed popup, because it owns none to take away.
	/// Handing it back keeps the keyboard path from the conversations button to the
	/// window buttons intact.</summary>
	private void OnHistoryClosed(object? sender, EventArgs args)
	{
		if (IsActive && Keyboard.FocusedElement is null)
			HistoryButton.Focus();
	}

	/// <summary>The chrome is contributed by the style, so its buttons get names here,
	/// once they exist, without reaching into the chrome itself.</summary>
	public override void OnApplyTemplate()
	{
		base.OnApplyTemplate();
		if (GetTemplateChild("PART_MinimizeButton") is Button minimize)
			AutomationProperties.SetAutomationId(minimize, "ProIntelligence.minimizeWindowButton");
		if (GetTemplateChild("PART_CloseButton") is Button close)
			AutomationProperties.SetAutomationId(close, "ProIntelligence.closeWindowButton");
		if (GetTemplateChild("headerRightColumn") is FrameworkElement rightColumn)
			rightColumn.SizeChanged += (_, _) => FitConversationTitle();
	}

	private void OnWindowSizeChanged(object sender, SizeChangedEventArgs args) =>
		FitConversationTitle();

	/// <summary>Gives the title only the space left of the window's buttons, and hides it
	/// rather than overlapping them.</summary>
	private void FitConversationTitle()
	{
		// Nothing can be measured before the template and the title exist. The Loaded handler runs
		// this again.
		if (GetTemplateChild("headerRightColumn") is not FrameworkElement buttons || !ConversationTitle.IsLoaded)
			return;
		var start = ConversationTitle.TranslatePoint(new System.Windows.Point(), this).X;
		var width = ActualWidth - buttons.ActualWidth - start - ConversationTitle.Margin.Right;
		// MaxWidth does not accept a negative value, so a header narrower than the buttons clamps
		// to 0.
		ConversationTitle.MaxWidth = Math.Max(0, width);
		// Below two font sizes of room, the title is hidden instead of shown as a bare ellipsis.
		// At FontSize 12, that is anything under 24.
		ConversationTitle.Visibility = width < ConversationTitle.FontSize * 2
			? Visibility.Collapsed
			: Visibility.Visible;
	}

	public void FocusPrompt() => PromptInput.Focus();

	private void OnComposerSizeChanged(object sender, SizeChangedEventArgs args) => ArrangeComposer();

	private void OnPromptTextChanged(object sender, TextChangedEventArgs args) => ArrangeComposer();

	/// <summary>Keeps a one-line prompt beside the buttons and gives a wrapping one a row of
	/// its own, since a box beside the buttons that grows only moves the chrome.</summary>
	private void ArrangeComposer()
	{
		// Width left for the prompt beside the controls. For example, a 400 row with a 30 attach
		// button, an empty approval control with 4 + 4 margin, a 60 send area, the 4 compact
		// margin, padding of 2 on each side and the 2 caret gives 400 - 30 - 8 - 60 - 4 - 4 - 2 =
		// 292.
		var width = ComposerRow.ActualWidth - AttachButton.ActualWidth - ApprovalControl.ActualWidth
			- ApprovalControl.Margin.Left - ApprovalControl.Margin.Right
			- SendArea.ActualWidth - CompactPromptMargin.Left
			- PromptInput.Padding.Left - PromptInput.Padding.Right - CaretWidth;
		var ownRow = PromptNeedsOwnRow(
			PromptInput.Text,
			width,
			new Typeface(PromptInput.FontFamily, PromptInput.FontStyle, PromptInput.FontWeight, PromptInput.FontStretch),
			PromptInput.FontSize,
			VisualTreeHelper.GetDpi(this).PixelsPerDip);

		// On its own row, the prompt spans all four columns.
		Grid.SetColumn(PromptArea, ownRow ? 0 : 1);
		Grid.SetColumnSpan(PromptArea, ownRow ? 4 : 1);
		// The bottom margin of 8 separates the prompt from the button row beneath it.
		PromptArea.Margin = ownRow ? new Thickness(-4, 0, -4, 8) : CompactPromptMargin;
		foreach (var sibling in new FrameworkElement[] { AttachButton, ApprovalControl, SendArea })
			Grid.SetRow(sibling, ownRow ? 1 : 0);
	}

	/// <summary>True when the text begins a new line or is wider than the row beside the
	/// buttons. Measured from the text rather than from the box, which has to move to
	/// change its own width.</summary>
	public static bool PromptNeedsOwnRow(
		string text, double widthBesideControls, Typeface typeface, double fontSize, double pixelsPerDip) =>
		text.Contains('\n') ||
		new FormattedText(
			text,
			CultureInfo.CurrentUICulture,
			FlowDirection.LeftToRight,
			typeface,
			fontSize,
			Brushes.Black,
			pixelsPerDip).WidthIncludingTrailingWhitespace > widthBesideControls;

	private void OnAttachFiles(object sender, RoutedEventArgs args) => PickFiles();

	private void PickFiles()
	{
		var dialog = new OpenFileDialog { Multiselect = true, CheckFileExists = true };
		if (dialog.ShowDialog(this) == true)
			Attach(dialog.FileNames);
	}

	/// <summary>Fades an entry in when it is added. Reduced motion gets the entry itself,
	/// without any of the movement.</summary>
	private void OnEntryLoaded(object sender, RoutedEventArgs args)
	{
		// Entries loaded while the window is inactive, or with client-area animation turned off,
		// appear without any animation.
		if (!IsActive || !SystemParameters.ClientAreaAnimation || sender is not UIElement element)
			return;
		var duration = TimeSpan.FromMilliseconds(320);
		var transform = new TranslateTransform();
		element.RenderTransform = transform;
		// FillBehavior.Stop hands the property back to its base value of opacity 1 and offset 0
		// once the animation ends, so no animated value is held.
		element.BeginAnimation(OpacityProperty, new DoubleAnimation(0, 1, duration) { FillBehavior = FillBehavior.Stop });
		transform.BeginAnimation(TranslateTransform.YProperty,
			new DoubleAnimation(5, 0, duration) { FillBehavior = FillBehavior.Stop });
	}

	private void OnSuggestion(object sender, RoutedEventArgs args)
	{
		var viewModel = _viewModel;
		if (viewModel is null || sender is not Button { DataContext: ProIntelligenceSuggestion suggestion })
			return;
		viewModel.Draft = suggestion.Prompt;
		FocusPrompt();
		// The draft is set before the caret is moved to its end, and before sending or picking
		// files.
		PromptInput.CaretIndex = PromptInput.Text.Length;
		switch (suggestion.Intent)
		{
			case ProIntelligenceSuggestionIntent.Send:
				TryExecute(viewModel.SendCommand);
				break;
			case ProIntelligenceSuggestionIntent.Attach:
				if (viewModel.CanAttach)
					PickFiles();
				break;
		}
	}

	private void OnFileDragLeave(object sender, DragEventArgs args) =>
		DropOutline.Visibility = Visibility.Collapsed;

	private void OnDrop(object sender, DragEventArgs args)
	{
		DropOutline.Visibility = Visibility.Collapsed;
		if (args.Data.GetData(DataFormats.FileDrop) is not string[] paths)
			return;
		// Only file drops are consumed. Other data continues to the prompt's own drop handling.
		args.Handled = true;
		Attach(paths);
	}

	private void OnFileDragOver(object sender, DragEventArgs args)
	{
		if (!args.Data.GetDataPresent(DataFormats.FileDrop))
			return;
		args.Handled = true;
		// Drops are refused while attaching is not allowed, and the outline shows only for an
		// accepted copy.
		args.Effects = _viewModel?.CanAttach == true ? DragDropEffects.Copy : DragDropEffects.None;
		DropOutline.Visibility = args.Effects == DragDropEffects.Copy ? Visibility.Visible : Visibility.Collapsed;
	}

	/// <summary>Only files are taken from a paste, so that pasted text reaches the prompt.</summary>
	private void OnPaste(object sender, DataObjectPastingEventArgs args)
	{
		if (args.DataObject.GetData(DataFormats.FileDrop) is not string[] paths)
			return;
		// Cancelling keeps the text box from pasting anything for a file paste.
		args.CancelCommand();
		Attach(paths);
	}

	private void Attach(string[] paths) => _viewModel?.AttachFilesCommand.Execute(paths);

	private void OnPromptKeyDown(object sender, KeyEventArgs args)
	{
		if (_viewModel is null)
			return;
		// Only an unmodified Enter sends. Shift+Enter falls through to AcceptsReturn and inserts a
		// new line. Up is handled only when a prompt was recalled, and otherwise moves the caret
		// as usual.
		if (args.Key == Key.Enter && Keyboard.Modifiers == ModifierKeys.None)
		{
			args.Handled = true;
			TryExecute(_viewModel.SendCommand);
		}
		else if (args.Key == Key.Up && Keyboard.Modifiers == ModifierKeys.None &&
			TryExecute(_viewModel.RecallPromptCommand))
		{
			// The recalled text lands with the caret at its start, where the next Up would
			// walk on through history. At the end, it rests where it was typed.
			PromptInput.CaretIndex = PromptInput.Text.Length;
			args.Handled = true;
		}
	}

	/// <summary>
	/// Following resumes within a one-pixel tolerance of the bottom, so fractional offsets still
	/// count as being at the end.
	/// </summary>
	private void OnTranscriptScrollChanged(object sender, ScrollChangedEventArgs args)
	{
		// An empty transcript always follows, so the first entries of a conversation scroll into
		// view.
		if (_viewModel?.Transcript.Entries.Count is not > 0)
		{
			_followTranscript = true;
			return;
		}
		// An extent change with the offset unchanged is growth at the bottom. Leaving the
		// bottom stops following; returning to it resumes.
		if (args.ExtentHeightChange == 0)
			_followTranscript = TranscriptScroll.VerticalOffset >= TranscriptScroll.ScrollableHeight - 1;
		else if (_followTranscript)
			TranscriptScroll.ScrollToEnd();
	}

	/// <summary>Shows the jump button while the transcript is not followed, and the approval
	/// strip while the pending approval is scrolled out of view.</summary>
	private void OnTranscriptLayoutUpdated(object? sender, EventArgs e)
	{
		// Hidden while following, or when there is at most a pixel to scroll.
		JumpButton.Visibility = _followTranscript || TranscriptScroll.ScrollableHeight <= 1
			? Visibility.Collapsed
			: Visibility.Visible;
		var card = PendingApprovalContainer();
		// With history open, the strip stays hidden.
		if (card is null || _viewModel?.HistoryOpen == true)
		{
			ApprovalStrip.Visibility = Visibility.Collapsed;
			return;
		}
		// The card's bounds in viewport coordinates. The strip shows only when the card is wholly
		// above or wholly below the viewport.
		var bounds = card.TransformToAncestor(TranscriptScroll)
			.TransformBounds(new Rect(card.RenderSize));
		ApprovalStrip.Visibility = bounds.Bottom <= 0 || bounds.Top >= TranscriptScroll.ViewportHeight
			? Visibility.Visible
			: Visibility.Collapsed;
	}

	private FrameworkElement? PendingApprovalContainer()
	{
		var pending = _viewModel?.Transcript.PendingApproval;
		return pending is null
			? null
			: TranscriptItems.ItemContainerGenerator.ContainerFromItem(pending) as FrameworkElement;
	}

	/// <summary>A notice's action names the step behind it.</summary>
	private void OnNoticeAction(object sender, RoutedEventArgs args)
	{
		if (_viewModel is null)
			return;
		if (sender is not Button { DataContext: IProIntelligenceEntryVM notice } ||
			notice.NoticeAction != "details")
			return;
		// Matches the first step entry of the same turn. A notice without one does nothing.
		var step = _viewModel.Transcript.Entries.FirstOrDefault(
			entry => entry.Kind == "step" && entry.Turn == notice.Turn);
		if (step is null)
			return;
		step.StepsExpanded = true;
		(TranscriptItems.ItemContainerGenerator.ContainerFromItem(step) as FrameworkElement)
			?.BringIntoView();
	}

	private void OnReviewApproval(object sender, RoutedEventArgs args) =>
		PendingApprovalContainer()?.BringIntoView();

	private void OnJumpToLatest(object sender, RoutedEventArgs args)
	{
		_followTranscript = true;
		TranscriptScroll.ScrollToEnd();
	}

	private void OnWindowKeyDown(object sender, KeyEventArgs args)
	{
		if (_viewModel is null)
			return;
		if (args.Key == Key.Escape)
		{
			// A transient Pro Intelligence surface goes first, then a running turn stops.
			args.Handled = _viewModel.CloseOverlay() || TryExecute(_viewModel.StopCommand);
		}
		else if (args.Key == Key.N && Keyboard.Modifiers == ModifierKeys.Control)
		{
			args.Handled = true;
			TryExecute(_viewModel.ResetCommand);
		}
		else if (args.Key == Key.A && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
		{
			// Marked handled even when attaching is unavailable, so the shortcut never reaches
			// other handlers.
			args.Handled = true;
			if (_viewModel.CanAttach)
				PickFiles();
		}
	}

	/// <summary>
	/// Reports whether the command ran, so callers can decide whether the key was used.
	/// </summary>
	private static bool TryExecute(ICommand command)
	{
		if (!command.CanExecute(null))
			return false;
		command.Execute(null);
		return true;
	}
}
