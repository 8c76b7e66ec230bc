/*
 * Code-behind for the header view. It exposes three bindable dependency properties: the header
 * action, the timer collection and a command that takes a HeaderAction. The constructor only loads
 * the XAML, so all behaviour beyond these values lives in the markup and the bound objects.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.Header
{
    /// <summary>
    /// Interaction logic for HeaderView.xaml
    /// </summary>
    public partial class HeaderView
    {
        /// <summary>
        /// Each of the three properties is registered without metadata, so each defaults to null
        /// and has no change callback.
        /// </summary>
        public static readonly DependencyProperty HeaderActionProperty = DependencyProperty.Register(nameof(HeaderAction), typeof(HeaderAction), typeof(HeaderView));
        public static readonly DependencyProperty TimersProperty = DependencyProperty.Register(nameof(Timers), typeof(TimerCollection), typeof(HeaderView));
        public static readonly DependencyProperty TriggerHeaderItemCommandProperty = DependencyProperty.Register(nameof(TriggerHeaderItemCommand), typeof(ICommand<HeaderAction>), typeof(HeaderView));

        public HeaderAction HeaderAction
        {
            get => (HeaderAction)GetValue(HeaderActionProperty);
            set => SetValue(HeaderActionProperty, value);
        }

        public TimerCollection Timers
        {
            get => (TimerCollection)GetValue(TimersProperty);
            set => SetValue(TimersProperty, value);
        }

        public ICommand<HeaderAction> TriggerHeaderItemCommand
        {
            get => (ICommand<HeaderAction>)GetValue(TriggerHeaderItemCommandProperty);
            set => SetValue(TriggerHeaderItemCommandProperty, value);
        }

        public HeaderView()
        {
            InitializeComponent();
        }
    }
}
