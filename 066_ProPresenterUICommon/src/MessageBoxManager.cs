/*
 * Looks up message and caption texts by resource key in the current thread's UI culture and shows
 * them in a standard WPF message box. Each Show overload adds one more MessageBox.Show argument
 * and passes it through unchanged.
 */
using ProPresenter.Common;
using System.Resources;
using System.Threading;
using System.Windows;

namespace ProPresenter.UI.Common
{
    public class MessageBoxManager : IMessageBoxService
    {
        /// <summary>
        /// Arguments are resource keys, not display text; the text looked up for each key is what
        /// appears.
        /// </summary>
        public MessageBoxResult Show(string messageTextId)
        {
            string messageText = GetResourceString(messageTextId);
            // Use default button from Windows resources and show no icon.
            return MessageBox.Show(messageText);
        }

        public MessageBoxResult Show(string messageTextId, string captionId)
        {
            string messageText = GetResourceString(messageTextId);
            string caption = GetResourceString(captionId);
            // Use default button from Windows resources and show no icon.
            return MessageBox.Show(messageText, caption);
        }

        public MessageBoxResult Show(string messageTextId, string captionId, MessageBoxButton button)
        {
            string messageText = GetResourceString(messageTextId);
            string caption = GetResourceString(captionId);
            // Show no icon.
            return MessageBox.Show(messageText, caption, button);
        }

        public MessageBoxResult Show(string messageTextId, string captionId, MessageBoxButton button, MessageBoxImage icon)
        {
            string messageText = GetResourceString(messageTextId);
            string caption = GetResourceString(captionId);
            return MessageBox.Show(messageText, caption, button, icon);
        }

        public MessageBoxResult Show(string messageTextId, string captionId, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            string messageText = GetResourceString(messageTextId);
            string caption = GetResourceString(captionId);
            return MessageBox.Show(messageText, caption, button, icon, defaultResult);
        }

        public MessageBoxResult Show(string messageTextId, string captionId, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult, MessageBoxOptions options)
        {
            string messageText = GetResourceString(messageTextId);
            string caption = GetResourceString(captionId);
            return MessageBox.Show(messageText, caption, button, icon, defaultResult, options);
        }

        public string GetResourceString(string messageTextId)
        {
            // ResourceManager falls back through parent cultures to the neutral resources, and
            // GetString returns null when no culture has the key. The result is returned as is.
            return Resources.MessagesResources.ResourceManager.GetString(messageTextId, Thread.CurrentThread.CurrentUICulture); ;
        }


        public MessageBoxManager()
        {
        }
    }
}
