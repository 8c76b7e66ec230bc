using System.Windows;
using ProPresenter.Data.Messages;
using ProPresenter.DO;

namespace ProPresenter
{
    /// <summary>
    /// Brings the main window to the front when a later launch has handed over to this copy
    /// (<see cref="SecondaryInstance.Forward"/>).
    /// </summary>
    internal sealed class FocusWindowMessageHandler : IMessageHandler
    {
        public AppMessages HandledMessage => AppMessages.FocusWindow;

        public void Handle()
        {
            if (Application.Current?.MainWindow is not { IsVisible: true } window)
            {
                return;
            }

            if (window.WindowState == WindowState.Minimized)
            {
                window.WindowState = WindowState.Normal;
            }

            window.Activate();
        }
    }
}
