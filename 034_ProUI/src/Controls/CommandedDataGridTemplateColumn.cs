using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pro.UI.Controls;

/// <summary>
/// Template column carrying a command and its parameter of type T (the value the column stands for,
/// e.g. the sort it selects).
/// </summary>
public class CommandedDataGridTemplateColumn<T> : DataGridTemplateColumn
{
    public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(CommandedDataGridTemplateColumn<T>));
    public ICommand? Command { get => (ICommand?)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

    public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(nameof(CommandParameter), typeof(T), typeof(CommandedDataGridTemplateColumn<T>));
    public T CommandParameter { get => (T)GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
}
