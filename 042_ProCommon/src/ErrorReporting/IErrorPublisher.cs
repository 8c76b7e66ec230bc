namespace Pro.Common.ErrorReporting;

/// <summary>Sends handled errors to the crash reporting service.</summary>
public interface IErrorPublisher
{
    void Error(Exception exception, string message);

    void Error(string message);

    void FatalError(Exception exception, string message);

    void FatalError(string message);
}
