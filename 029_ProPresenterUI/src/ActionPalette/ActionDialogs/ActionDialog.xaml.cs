/*
 * Hosts any UIElement set through the Child dependency property inside the dialog's XAML layout.
 * The Done button ends the dialog through the base class's accept path.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using Pro.DO.Triggering;
using Pro.UI.Components;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.ActionPalette.ActionDialogs;

public partial class ActionDialog : ActionDialogBase {

	public UIElement? Child {
		get => (UIElement?)GetValue(ChildProperty);
		set => SetValue(ChildProperty, value);
	}

	public static readonly DependencyProperty ChildProperty =
		DependencyProperty.Register(nameof(Child), typeof(UIElement), typeof(ActionDialog));

	public ActionDialog() {
		InitializeComponent();
	}
	
	/// <summary>
	/// OnAccept raises Accept, whose first handler (added by ActionDialogBase) calls OnDone on an
	/// IActionDialogContext data context.
	/// </summary>
	private void Done_Click(object? sender, RoutedEventArgs e) {
		OnAccept();
	}
}
