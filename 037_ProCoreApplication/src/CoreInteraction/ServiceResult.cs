/*
 * Holds the outcome of getting a service. The success constructor sets only Instance; the failure
 * constructor records an error and a fatal flag, and may still carry an instance.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pro.CoreApplication.CoreInteraction;

public record ServiceResult<T>
{
    /// <summary>
    /// These attributes let the compiler treat Instance as non-null once IsSuccess is true, and
    /// Error as non-null once it is false.
    /// </summary>
    [MemberNotNullWhen(true, nameof(Instance))]
    [MemberNotNullWhen(false, nameof(Error))]
    public bool IsSuccess { get; }
    public T? Instance { get; }
    public Exception? Error { get; }
    public bool IsFatalError { get; }

    public ServiceResult(T instance)
    {
        Instance = instance;
        IsSuccess = true;
    }

    public ServiceResult(T? instance, Exception error, bool isFatalError)
    {
        Instance = instance;
        Error = error;
        IsSuccess = false;
        IsFatalError = isFatalError;
    }
}
