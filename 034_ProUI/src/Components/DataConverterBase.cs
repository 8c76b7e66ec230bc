/*
 * Gives a converter one bindable Data property of type T and tells subclasses of changes through
 * OnDataPropertyChanged.
 */
using System.Windows;

namespace Pro.UI.Components;

public abstract class DataConverterBase<T> : BindableConverterBase
{
    public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
        nameof(Data),
        typeof(T),
        typeof(DataConverterBase<T>),
        new FrameworkPropertyMetadata(default(T), DataPropertyChanged));

    public T? Data
    {
        get => (T?)GetValue(DataProperty);
        set => SetValue(DataProperty, value);
    }

    static void DataPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        // The override is skipped when the old or new value is not a T, null included, so setting
        // Data to or from null raises nothing.
        if (callerObject is DataConverterBase<T> dataConverter &&
            e.OldValue is T oldValue &&
            e.NewValue is T newValue)
        {
            dataConverter.OnDataPropertyChanged(oldValue, newValue);
        }
    }

    protected virtual void OnDataPropertyChanged(T oldValue, T newValue)
    {
    }
}
