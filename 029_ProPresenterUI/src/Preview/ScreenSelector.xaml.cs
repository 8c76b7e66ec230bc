/*
 * A collection control that exposes the selected output screen, and a command typed over
 * IOutputScreenVM, as dependency properties for its XAML to bind.
 */
using Pro.Common.Collections;
using Pro.UI.Components;
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.Preview;
using System.Windows;

namespace ProPresenter.UI.Preview
{
    /// <summary>
    /// Interaction logic for ScreenSelector.xaml
    /// </summary>
    public partial class ScreenSelector : FrameworkCollection
    {
        /// <summary>
        /// The registered name is SelectedScreen, matching the CLR wrapper, so bindings must use
        /// SelectedScreen and not the field's name.
        /// </summary>
        public static readonly DependencyProperty SelectedPreviewScreenProperty =
            DependencyProperty.Register("SelectedScreen", typeof(IOutputScreenVM), typeof(ScreenSelector));

        public static readonly DependencyProperty SelectScreenCommandProperty =
            DependencyProperty.Register("SelectScreenCommand", typeof(ICommand<IOutputScreenVM>), typeof(ScreenSelector));

        public IOutputScreenVM SelectedScreen
        {
            get => (IOutputScreenVM)GetValue(SelectedPreviewScreenProperty);
            set => SetValue(SelectedPreviewScreenProperty, value);
        }

        public ICommand<IOutputScreenVM> SelectScreenCommand
        {
            get => (ICommand<IOutputScreenVM>)(GetValue(SelectScreenCommandProperty));
            set => SetValue(SelectScreenCommandProperty, value);
        }

        public ScreenSelector()
        {
            InitializeComponent();
        }
    }
}
