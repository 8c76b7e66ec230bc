/*
 * Declares two settable values, an arbitrary content object and a ContextMenu, as dependency
 * properties so they can be set in markup, styled or bound; the constructor only loads the
 * control's XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls;

public partial class DropDownButton : UserControl
{
    /// <summary>
    /// Typed as object so any content can be supplied; defaults to null.
    /// </summary>
    public static readonly DependencyProperty CustomContentProperty =
        DependencyProperty.Register(nameof(CustomContent), typeof(object), typeof(DropDownButton),
            new PropertyMetadata(null));

    public object CustomContent
    {
        get => GetValue(CustomContentProperty);
        set => SetValue(CustomContentProperty, value);
    }


    public static readonly DependencyProperty CustomContextMenuProperty =
        DependencyProperty.Register(nameof(CustomContextMenu), typeof(ContextMenu), typeof(DropDownButton),
            new PropertyMetadata(null));

    public ContextMenu CustomContextMenu
    {
        get => (ContextMenu)GetValue(CustomContextMenuProperty);
        set => SetValue(CustomContextMenuProperty, value);
    }

    public DropDownButton()
    {
        InitializeComponent();
    }
}
