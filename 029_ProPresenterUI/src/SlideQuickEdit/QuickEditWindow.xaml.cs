using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;
using Pro.UI.Commands;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.SlideQuickEdit;

/// <summary>
/// The quick-edit window over a slide thumbnail; its data context is the quick-edit view model.
/// </summary>
public partial class QuickEditWindow : Window
{
	public QuickEditWindow()
	{
		IInputActions inputActions = UIServiceProvider.GetService<IInputActions>();
		InitializeComponent();
		this.AddTunnelingCommand(inputActions.ProCommon.BreakTextToNewSlide.BindCommand, BreakToNewSlide);
	}

	/// <summary>
	/// Moves the window to the slide's position and shows the slide's rendered preview.
	/// </summary>
	public void UpdateContent(Vector2<double> position, BitmapSource slideImageSource)
	{
		Left = position.X;
		Top = position.Y;
		slideImage.Source = slideImageSource;
	}

	/// <summary>
	/// Breaks the text element being edited into a new slide at its caret.
	/// </summary>
	private void BreakToNewSlide()
	{
		if (DataContext is IQuickEditVM vm
			&& (Keyboard.FocusedElement as DependencyObject)?.FindVisualParent<FormattedTextBox>() is { DataContext: ClosedBezierPath path } textBox)
		{
			vm.BreakToNewSlideCommand.Execute((path, textBox.CaretIndex));
		}
	}
}
