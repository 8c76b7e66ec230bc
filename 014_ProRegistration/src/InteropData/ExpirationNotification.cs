using System;

namespace Pro.Registration.InteropData
{
    /// <summary>
    /// Flags of the expiration notices already shown; None until one is.
    /// </summary>
    [Flags]
    public enum ExpirationNotification
    {
        None = 0
    }
}
