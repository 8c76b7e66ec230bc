/*
 * Contract for showing and closing a prompt, with a Closed notification.
 */
using System;

namespace ProPresenter.ViewModels.WhatsNew
{
    public interface IWhatsNewPrompt
    {
        event Action Closed;

        void Show();

        void Close();
    }
}
