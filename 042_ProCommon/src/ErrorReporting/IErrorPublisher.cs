namespace Pro.Common.ErrorReporting;

/// <summary>Sends handled errors to the crash reporting service.</summary>
public interface IErrorPublisher
{
    void Error(Exception exception, string message);

    /// <summary>Reports with the key/value details appended to the message.</summary>
    void Error(Exception exception, string message, params (string Key, string Value)[] details) =>
        Error(exception, details.Length == 0 ? message : $"{message} ({string.Join(", ", details.Select(d => $"{d.Key}: {d.Value}"))})");

    void Error(string message);

    void FatalError(Exception exception, string message);

    void FatalError(string message);
}
