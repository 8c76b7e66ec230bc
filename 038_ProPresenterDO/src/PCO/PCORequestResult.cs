/*
 * An immutable result for a request: it carries either the returned data or the reason for the
 * failure, plus whether signing in could recover. Success is judged only by whether Data is
 * non-null, and the constructor is private, so the two factory methods are the only way to build
 * one.
 */
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.PCO;

public readonly record struct PCORequestResult<T>
{
    private PCORequestResult(
        T? data,
        bool isRecoverableBySigningIn,
        PCORequestFailureReason failureReason)
    {
        Data = data;
        IsRecoverableBySigningIn = isRecoverableBySigningIn;
        FailureReason = failureReason;
    }

    public T? Data { get; }

    /// <summary>
    /// This attribute lets callers read Data without a null check once IsSuccess has been tested
    /// true.
    /// </summary>
    [MemberNotNullWhen(true, nameof(Data))]
    public bool IsSuccess => Data != null;

    public bool IsRecoverableBySigningIn { get; }

    public PCORequestFailureReason FailureReason { get; }

    public static PCORequestResult<T> Success(T data) => new(data, false, PCORequestFailureReason.None);

    public static PCORequestResult<T> Failure(
        bool isRecoverableBySigningIn,
        PCORequestFailureReason failureReason) => new(default, isRecoverableBySigningIn, failureReason);
}
