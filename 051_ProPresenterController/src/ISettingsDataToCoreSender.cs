/*
 * Disposable contract that pushes application settings data to the core.
 */
using System;

namespace ProPresenter.Controller
{ 
    public interface ISettingsDataToCoreSender : IDisposable
    {
        void SendSettingsToCore();
    }
}
