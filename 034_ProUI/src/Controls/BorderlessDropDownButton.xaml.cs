/*
 * Code-behind for a user control that loads its XAML and exposes two bindable dependency
 * properties: arbitrary CustomContent and a CustomContextMenu. Neither has a default or a change
 * callback.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls
{
    /// <summary>
    /// Interaction logic for BorderlessDropDownButton.xaml
    /// </summary>
    public partial class BorderlessDropDownButton : UserControl
    {
        public BorderlessDropDownButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name is registered as a string literal rather than nameof, so renaming the CLR
        /// property means renaming this string too.
        /// </summary>
        public static readonly DependencyProperty CustomContentProperty =
            DependencyProperty.Register("CustomContent", typeof(object), typeof(BorderlessDropDownButton));

        public object CustomContent
        {
            get => GetValue(CustomContentProperty);
            set => SetValue(CustomContentProperty, value);
        }

        public static readonly DependencyProperty CustomContextMenuProperty =
            DependencyProperty.Register("CustomContextMenu", typeof(ContextMenu), typeof(BorderlessDropDownButton));

        public ContextMenu CustomContextMenu
        {
            get => (ContextMenu)GetValue(CustomContextMenuProperty);
            set => SetValue(CustomContextMenuProperty, value);
        }
    }
}
