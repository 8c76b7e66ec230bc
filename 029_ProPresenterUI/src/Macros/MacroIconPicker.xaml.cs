/*
 * Code-behind for a user control that adds one bindable dependency property, SelectIconCommand,
 * holding a command typed by ImageType; the constructor only loads the control's markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.DO.Triggering;

namespace ProPresenter.UI.Macros
{
    /// <summary>
    /// Interaction logic for MacroIconPicker.xaml
    /// </summary>
    public partial class MacroIconPicker : UserControl
    {
        public ICommand<ImageType> SelectIconCommand
        {
            get => (ICommand<ImageType>)GetValue(SelectIconCommandProperty);
            set => SetValue(SelectIconCommandProperty, value);
        }

        /// <summary>
        /// Registered without metadata, so the default is null and a change runs no callback.
        /// </summary>
        public static readonly DependencyProperty SelectIconCommandProperty = DependencyProperty
            .Register(nameof(SelectIconCommand), typeof(ICommand<ImageType>), typeof(MacroIconPicker));

        public MacroIconPicker()
        {
            InitializeComponent();
        }
    }
}
