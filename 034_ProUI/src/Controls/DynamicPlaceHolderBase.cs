/*
 * Holds a display label and a typed value as bindable dependency properties, routing each change
 * through a static callback into a virtual hook that subclasses override. ToString returns the
 * label, so wherever the object is turned into text the label appears.
 */
using System.Windows;

namespace Pro.UI.Controls;

public abstract class DynamicPlaceHolderBase<T> : DependencyObject
{
    /// <summary>
    /// Static fields of a generic type exist once per closed type, so each T registers its own pair
    /// of properties under a distinct owner type and the names never clash.
    /// </summary>
    public static readonly DependencyProperty DisplayMemberProperty =
        DependencyProperty.Register(nameof(DisplayMember), typeof(string), typeof(DynamicPlaceHolderBase<T>),
            new FrameworkPropertyMetadata(OnDisplayMemberDependencyPropertyChanged));

    public static readonly DependencyProperty DisplayValueProperty =
        DependencyProperty.Register(nameof(DisplayValue), typeof(T), typeof(DynamicPlaceHolderBase<T>),
            new FrameworkPropertyMetadata(OnDisplayValueDependencyPropertyChanged));

    public string DisplayMember
    {
        get => (string)GetValue(DisplayMemberProperty);
        set => SetValue(DisplayMemberProperty, value);
    }

    public T DisplayValue
    {
        get => (T)GetValue(DisplayValueProperty);
        set => SetValue(DisplayValueProperty, value);
    }

    public override string ToString()
    {
        return DisplayMember;
    }

    protected virtual void OnDisplayMemberChanged(string oldValue, string newValue)
    {
    }

    protected virtual void OnDisplayValueChanged(T oldValue, T newValue)
    {
    }

    /// <summary>
    /// Casts the old and new values and forwards them to the instance hook, which does nothing
    /// unless overridden.
    /// </summary>
    private static void OnDisplayMemberDependencyPropertyChanged(DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        ((DynamicPlaceHolderBase<T>)d).OnDisplayMemberChanged((string)e.OldValue, (string)e.NewValue);
    }

    private static void OnDisplayValueDependencyPropertyChanged(DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        ((DynamicPlaceHolderBase<T>)d).OnDisplayValueChanged((T)e.OldValue, (T)e.NewValue);
    }
}
