using System.Windows.Input;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// A routed UI command that also carries a state of its own, such as whether the view it
    /// switches is shown.
    /// </summary>
    public class RVRoutedCommand<T> : RoutedUICommand
    {
        public T CommandState { get; set; }
    }
}
