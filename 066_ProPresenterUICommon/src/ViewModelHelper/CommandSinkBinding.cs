using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Common.ViewModelHelper
{
    /// <summary>
    /// A command binding that hands its command to an <see cref="ICommandSink"/>: the one set in
    /// <see cref="CommandSink"/>, else the DataContext of the element the binding is on when that
    /// is a sink.
    /// </summary>
    public class CommandSinkBinding : CommandBinding
    {
        public CommandSinkBinding()
        {
            CanExecute += OnCanExecute;
            Executed += OnExecuted;
        }

        public ICommandSink CommandSink { get; set; }

        private ICommandSink FindSink(object sender)
        {
            if (CommandSink != null)
                return CommandSink;
            FrameworkElement element = sender as FrameworkElement;
            return element != null ? element.DataContext as ICommandSink : null;
        }

        private void OnCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            ICommandSink sink = FindSink(sender);
            if (sink == null)
                return;
            bool handled;
            e.CanExecute = sink.CanExecuteCommand(e.Command, e.Parameter, out handled);
            e.Handled = handled;
        }

        private void OnExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            ICommandSink sink = FindSink(sender);
            if (sink == null)
                return;
            bool handled;
            sink.ExecuteCommand(e.Command, e.Parameter, out handled);
            e.Handled = handled;
        }
    }
}
