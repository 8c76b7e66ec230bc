/*
 * A user control whose only code-behind is a bindable command taking an ImageType, which its
 * markup can invoke with a value chosen in the control.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Components;
using ProPresenter.DO.ClearGroups;

namespace ProPresenter.UI.ClearGroups
{
    /// <summary>
    /// Interaction logic for ClearGroupIconSelector.xaml
    /// </summary>
	
	public partial class ClearGroupIconSelector: UserControl
    {
        /// <summary>
        /// Registered without default metadata, so the command stays null until a binding or setter
        /// supplies one.
        /// </summary>
        public static readonly DependencyProperty SelectIconCommandProperty =
        DependencyProperty.Register("SelectIconCommand", typeof(ICommand<ImageType>), typeof(ClearGroupIconSelector));
        public ICommand<ImageType> SelectIconCommand
        {
            // Read through the dependency property, so values set by a binding show up here.
            get => (ICommand<ImageType>)GetValue(SelectIconCommandProperty);
            set => SetValue(SelectIconCommandProperty, value);
        }

        public ClearGroupIconSelector()
        {
            InitializeComponent();
        }
    }
}
