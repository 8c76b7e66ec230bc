/*
 * Shows message boxes through a chain of overloads, each adding one more standard setting:
 * caption, buttons, icon, default result and options. Every overload returns the MessageBoxResult
 * the user chose. GetResourceString offers the same ID-to-text lookup without showing anything.
 */
using System.Windows;

namespace ProPresenter.Common
{
    /// <summary>
    /// Message boxes whose text and caption are resource IDs.
    /// </summary>
    public interface IMessageBoxService
    {
        /// <summary>
        /// Only the text ID is given; the caption, buttons and icon are left to the implementation.
        /// </summary>
        MessageBoxResult Show(string messageTextId);

        MessageBoxResult Show(string messageTextId, string captionId);

        MessageBoxResult Show(string messageTextId, string captionId, MessageBoxButton button);

        MessageBoxResult Show(string messageTextId, string captionId, MessageBoxButton button, MessageBoxImage icon);

        MessageBoxResult Show(string messageTextId, string captionId, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult);

        MessageBoxResult Show(string messageTextId, string captionId, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult, MessageBoxOptions options);

        string GetResourceString(string messageTextId);
    }
}
