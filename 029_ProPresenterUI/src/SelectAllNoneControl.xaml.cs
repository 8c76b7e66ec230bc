/*
 * Exposes select-all and select-none commands as dependency properties that a parent binds and the
 * control's markup can invoke. Both are null when unbound.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI;

public partial class SelectAllNoneControl : UserControl
{
	public ICommand SelectAllCommand
	{
		get => (ICommand) GetValue(SelectAllCommandProperty);
		set => SetValue(SelectAllCommandProperty, value);
	}
	public static readonly DependencyProperty SelectAllCommandProperty =
		DependencyProperty.Register(nameof(SelectAllCommand), typeof(ICommand), typeof(SelectAllNoneControl));

	public ICommand SelectNoneCommand
	{
		get => (ICommand) GetValue(SelectNoneCommandProperty);
		set => SetValue(SelectNoneCommandProperty, value);
	}
	public static readonly DependencyProperty SelectNoneCommandProperty =
		DependencyProperty.Register(nameof(SelectNoneCommand), typeof(ICommand), typeof(SelectAllNoneControl));


	public SelectAllNoneControl()
	{
		// Loads the paired markup that lays out this control.
		InitializeComponent();
	}
}
