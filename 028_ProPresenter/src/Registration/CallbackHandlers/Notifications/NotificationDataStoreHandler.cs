/*
 * Stores notification data as raw bytes in one file on behalf of the registration channel. A
 * ReadNotificationData callback is answered with the file's bytes in a NotificationData request. A
 * WriteNotificationData callback overwrites the file with the bytes it carries. Read and write
 * failures are logged or reported instead of thrown. A missing or unreadable file is answered with
 * empty data.
 */
using System.IO.Abstractions;
using Google.Protobuf;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.CoreApplication.Registration.Interaction;
using ProPresenter.DO.Settings;
using NotificationData = Pro.SerializationInterop.RVProtoData.Registration.NotificationData;
using Request = Pro.SerializationInterop.RVProtoData.Registration.Request;

namespace ProPresenter.Registration.CallbackHandlers.Notifications;

public class NotificationDataStoreHandler(string filename, ILogger logger, IFileSystem fileSystem, IApp app, IErrorReporter errorReporter) : IRegistrationCallbackHandler
{
    private readonly string _filename = filename;
    private readonly ILogger _logger = logger;
    private readonly IFileSystem _fileSystem = fileSystem;

    private readonly IErrorReporter _errorReporter = errorReporter;

    public bool HandleResponse(Pro.SerializationInterop.RVProtoData.Registration.Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        switch (responseCallback.CallbackCase)
        {
            case Pro.SerializationInterop.RVProtoData.Registration.Callback.CallbackOneofCase.ReadNotificationData:
                // The reply goes back through the same requestSender that delivered the callback.
                requestSender.Send(new Request { NotificationData = new NotificationData { Data = LoadNotificationData() } });
                return true;
            case Pro.SerializationInterop.RVProtoData.Registration.Callback.CallbackOneofCase.WriteNotificationData:
                WriteNotificationData(responseCallback.WriteNotificationData.Data);
                return true;
            default:
                return false;
        }
    }

    private ByteString LoadNotificationData()
    {
        // A file that does not exist yields empty data, the same answer as a read failure.
        if (!_fileSystem.File.Exists(_filename))
        {
            return ByteString.Empty;
        }

        byte[] data;
        try
        {
            data = _fileSystem.File.ReadAllBytes(_filename);
        }
        catch (Exception ex)
        {
            // The format arguments are in the order ex then _filename, so {1} is the file name and
            // {0} the exception.
            _logger.Error("Unable to read file content from file {1}: {0}", ex, _filename);
            return ByteString.Empty;
        }

        try
        {
            // CopyFrom copies the array into an immutable ByteString; a failure here goes to the
            // error reporter with the raw bytes.
            return ByteString.CopyFrom(data);
        }
        catch (Exception exception)
        {
            _errorReporter.Error(exception, "Unable to decode data {0}", data);
            return ByteString.Empty;
        }
    }

    private void WriteNotificationData(ByteString data)
    {
        try
        {
            // WriteAllBytes replaces the whole file or creates it; an empty ByteString leaves a
            // zero-length file.
            _fileSystem.File.WriteAllBytes(_filename, data.ToByteArray());
        }
        catch (Exception ex)
        {
            // The failure is swallowed, and HandleResponse still returns true for the write
            // callback.
            _logger.Error("Failed to write new notification data: {0}", ex);
        }
    }
}
