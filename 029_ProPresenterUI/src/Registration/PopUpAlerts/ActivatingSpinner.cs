/*
 * A chromed window loaded from its markup that closes itself when disposed, and does so at most
 * once.
 */
using Pro.UI.Controls.Windowing;
using System;

namespace ProPresenter.UI.Registration.PopUpAlerts
{
    public sealed partial class ActivatingSpinner : ChromedWindow, IDisposable
    {
        private bool _isDisposed;

        public ActivatingSpinner()
        {
            InitializeComponent();
        }

        public void Dispose()
        {
            if (!_isDisposed)
            {
                // Set before Close, so a Dispose that runs again during closing does nothing.
                _isDisposed = true;
                Close();
            }
        }
    }
}
