using Pro.UI.Components;
using Pro.UI.Controls;
using ProPresenter.DO.Timer;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Timer
{
    /// <summary>
    /// Interaction logic for TimerTemplate.xaml
    /// </summary>
    public partial class TimerTemplate : UserControl
    {
        /// <summary>
        /// Row control for one timer; the three commands take a Guid and default to null until
        /// bound.
        /// </summary>
        public ICommand<Guid> StopCommand
        {
            get { return (ICommand<Guid>)GetValue(StopCommandProperty); }
            set { SetValue(StopCommandProperty, value); }
        }

        // Using a DependencyProperty as the backing store for StopCommand.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty StopCommandProperty =
            DependencyProperty.Register("StopCommand", typeof(ICommand<Guid>), typeof(TimerTemplate), new PropertyMetadata(null));

        public ICommand<Guid> StartCommand
        {
            get { return (ICommand<Guid>)GetValue(StartCommandProperty); }
            set { SetValue(StartCommandProperty, value); }
        }

        // Using a DependencyProperty as the backing store for StartCommand.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty StartCommandProperty =
            DependencyProperty.Register("StartCommand", typeof(ICommand<Guid>), typeof(TimerTemplate), new PropertyMetadata(null));

        public ICommand<Guid> ResetCommand
        {
            get { return (ICommand<Guid>)GetValue(ResetCommandProperty); }
            set { SetValue(ResetCommandProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ResetCommand.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ResetCommandProperty =
            DependencyProperty.Register("ResetCommand", typeof(ICommand<Guid>), typeof(TimerTemplate), new PropertyMetadata(null));

        /// <summary>
        /// Only builds the XAML tree; all behaviour comes from the bound command properties.
        /// </summary>
        public TimerTemplate()
        {
            InitializeComponent();
        }
    }
}
