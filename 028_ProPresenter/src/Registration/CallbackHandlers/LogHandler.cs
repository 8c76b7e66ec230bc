/*
 * Forwards log messages from the registration core into the application logger. Each entry is
 * given a "Core: " prefix and logged at the matching level. Any callback that is not a Log
 * callback returns false.
 */
#nullable enable

using Pro.Common.Logging;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using Log = Pro.SerializationInterop.RVProtoData.Registration.Log;

namespace ProPresenter.Registration.CallbackHandlers;

public class LogHandler : IRegistrationCallbackHandler
{
    private readonly ILogger _logger;

    public LogHandler(ILogger logger)
    {
        _logger = logger;
    }

    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.Log)
        {
            return false;
        }

        var message = responseCallback.Log.Message;
        // A level outside the four listed cases writes nothing, yet the method still returns true.
        switch (responseCallback.Log.Level)
        {
            case Log.Types.Level.Debug:
                // The message is passed as a format argument rather than as the format string
                // itself. Braces in core messages are therefore not treated as placeholders.
                _logger.Debug("Core: {0}", message);
                break;
            case Log.Types.Level.Info:
                _logger.Info("Core: {0}", message);
                break;
            case Log.Types.Level.Warning:
                _logger.Warning("Core: {0}", message);
                break;
            case Log.Types.Level.Error:
                _logger.Error("Core: {0}", message);
                break;
        }

        return true;
    }
}
