using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Pro.Common.Mathematics;
using Pro.Text;
using Pro.UI;
using Pro.UI.Commands;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;

using ProPresenter.DO.Arrangements;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Slide;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.ReflowEditor;

/// <summary>
/// Interaction logic for ReflowText.xaml
/// </summary>
public partial class ReflowText : UserControl
{
	/// <summary>
	///----------------------
	/// Slide Dependency Property
	///----------------------
	/// </summary>
	public static readonly DependencyProperty SlideProperty = DependencyProperty.Register(
		name: nameof(Slide),
		propertyType: typeof(ArrangedCue),
		ownerType: typeof(ReflowText),
		typeMetadata: new FrameworkPropertyMetadata((s, e) =>
		{
			if (s is ReflowText control)
			{
				control.VM.Slide = (ArrangedCue)e.NewValue;
			}
		})
	);
	/// <summary>
	///----------------------
	/// Slide Dependency Property
	///----------------------
	/// </summary>
	public ArrangedCue Slide
	{
		get => (ArrangedCue)GetValue(dp: SlideProperty);
		set => SetValue(dp: SlideProperty, value: value);
	}
	/// <summary>
	///----------------------
	/// ZoomLevel Dependency Property
	///----------------------
	/// </summary>
	public static readonly DependencyProperty ZoomLevelProperty = FormattedTextBox.ZoomLevelProperty.AddOwner(
		ownerType: typeof(ReflowText)
	);
	/// <summary>
	///----------------------
	/// ZoomLevel Dependency Property
	///----------------------
	/// </summary>
	public double ZoomLevel
	{
		get => (double)GetValue(dp: ZoomLevelProperty);
		set => SetValue(dp: ZoomLevelProperty, value: value);
	}
	/// <summary>
	///----------------------
	/// SlideTextContextMenu Dependency Property
	///----------------------
	/// </summary>
	public static readonly DependencyProperty SlideTextContextMenuProperty = DependencyProperty.Register(
		name: nameof(SlideTextContextMenu),
		propertyType: typeof(ContextMenu),
		ownerType: typeof(ReflowText)
	);
	/// <summary>
	///----------------------
	/// SlideTextContextMenu Dependency Property
	///----------------------
	/// </summary>
	public ContextMenu SlideTextContextMenu
	{
		get => (ContextMenu)GetValue(dp: SlideTextContextMenuProperty);
		set => SetValue(dp: SlideTextContextMenuProperty, value: value);
	}
	/// <summary>
	///----------------------
	/// IgnoreMargins Dependency Property
	///----------------------
	/// </summary>
	public static readonly DependencyProperty IgnoreMarginsProperty = DependencyProperty.Register(
		name: nameof(IgnoreMargins),
		propertyType: typeof(bool),
		ownerType: typeof(ReflowText)
	);
	/// <summary>
	///----------------------
	/// IgnoreMargins Dependency Property
	///----------------------
	/// </summary>
	public bool IgnoreMargins
	{
		get => (bool)GetValue(dp: IgnoreMarginsProperty);
		set => SetValue(dp: IgnoreMarginsProperty, value: value);
	}


	public ReflowText()
	{
		var inputActions = UIServiceProvider.GetService<IInputActions>();
		// VM is created before InitializeComponent because the Slide callback writes into VM.
		VM = new ReflowTextVM(factoriesProvider: UIServiceProvider.GetService<IProPresenterDOFactoryProvider>());
		InitializeComponent();
		var reflowMenu = inputActions.ReflowMenu;
		// Formatting shortcuts are bound on this control, so they only act while focus is inside
		// it.
		CommandBindings.Add(reflowMenu.Bold.BindCommand, VM.BoldCommand);
		CommandBindings.Add(reflowMenu.Italic.BindCommand, VM.ItalicCommand);
		CommandBindings.Add(reflowMenu.Underline.BindCommand, VM.UnderlineCommand);
		CommandBindings.Add(reflowMenu.StrikeThrough.BindCommand, VM.StrikethroughCommand);
		CommandBindings.Add(reflowMenu.Bigger.BindCommand, VM.IncreaseFontSizeCommand);
		CommandBindings.Add(reflowMenu.Smaller.BindCommand, VM.DecreaseFontSizeCommand);
	}
	public ReflowTextVM VM { get; }

	public event Action BackSpaceMerge;
	public event Action<ReflowText>? Select;
	public event Action<Vector2<double>, FormattedTextBox.CaretLocation>? CaretPositionChanged;

	/// <summary>
	/// Places the caret when it arrives from a neighbouring slide, by where it left that slide: off
	/// the end it lands at the beginning, off the beginning at the end, off the bottom on the top
	/// line and off the top on the bottom line. Top and Bottom keep the horizontal position,
	/// Beginning and End ignore it, and Body only focuses.
	/// </summary>
	public void HandleNewCaretPosition(Vector2<double> position, FormattedTextBox.CaretLocation location)
	{
		switch (location)
		{
			case FormattedTextBox.CaretLocation.Beginning:
				FormattedTextBox.SetCaretEnd();
				break;
			case FormattedTextBox.CaretLocation.End:
				FormattedTextBox.SetCaretBeginning();
				break;
			case FormattedTextBox.CaretLocation.Top:
				FormattedTextBox.SetCaretFromBottom(position);
				break;
			case FormattedTextBox.CaretLocation.Bottom:
				FormattedTextBox.SetCaretFromTop(position);
				break;
		}
		// Focus comes after placing the caret, so typing continues in this slide.
		FormattedTextBox.Focus();
	}

	private void UIElement_OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
	{
		Select?.Invoke(obj: this);
	}

	private void FormattedTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
	{
		// Backspace with no selection and the caret at index 0 is consumed here, so the text box
		// never sees it and the slide merges into the previous one instead.
		if (e.Key == Key.Back &&
			!FormattedTextBox.SelectionRanges.ContainsSelection() &&
		    FormattedTextBox.CaretIndex == 0)
		{
			e.Handled = true;
			BackSpaceMerge?.Invoke();
		}
		//Use slideview cursor position if in empty slide
		if ((e.Key == Key.Up ||
		     e.Key == Key.Left ||
		     e.Key == Key.Down ||
		     e.Key == Key.Right) &&
		    DataContext is ArrangedCue slide &&
		    slide.Source.SlideAction is {Slide.Text: null})
		{
			// An empty slide has no text to move through, so any arrow key passes the caret on at
			// once: Down or Right lands at the start of the next slide, Up or Left at the end of
			// the previous one. The position is zero because there is no caret point to carry.
			e.Handled = true;
			CaretPositionChanged?.Invoke(Vector2<double>.Zero,
				e.Key == Key.Down || e.Key == Key.Right 
					? FormattedTextBox.CaretLocation.End
					: FormattedTextBox.CaretLocation.Beginning
			);
		}
	}

	private void OnCaretPositionChanged(Vector2<double> position, FormattedTextBox.CaretLocation location, double height)
	{
		// Only moves that leave this text are forwarded; Body means the caret stayed inside, and
		// the line height is not passed on.
		if (location != FormattedTextBox.CaretLocation.Body)
		{
			CaretPositionChanged?.Invoke(position, location);
		}
	}

	private void FormattedTextBox_LostFocus(object sender, RoutedEventArgs e)
	{
		// Clears the selection on focus loss, so only the focused slide shows one.
		FormattedTextBox.DeselectAll();
	}
}
