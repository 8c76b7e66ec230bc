/*
 * Sends a command payload to the native registration service, and pins the bytes only for the
 * duration of the call.
 */
namespace CoreApplication.Registration;

public abstract class CoreRegistrationService
{
    public void SendMessage(nint service, byte[] @params)
    {
        using
        var toNative = new PinnedBuffer(@params);

        unsafe
        {
            byte* bytes = toNative.Get();
            NativeMethods.RegistrationServiceExecuteCommand((RegistrationService*)service.ToPointer(), (byte*)bytes, (ulong)toNative.Length());
        }
    }
}
