/*
 * Result of a request: Success carries the data, and Failure carries default data plus whether
 * signing in could recover. IsSuccess only tests Data for null, and it lets the compiler treat
 * Data as non-null after a true check.
 */
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.PCO;

public readonly record struct PCORequestResult<T>
{
  private PCORequestResult(T data, bool isRecoverableBySigningIn)
  {
    Data = data;
    IsRecoverableBySigningIn = isRecoverableBySigningIn;
  }

  public T Data { get; }

  [MemberNotNullWhen(true, nameof(Data))]
  public bool IsSuccess => Data is not null;

  public bool IsRecoverableBySigningIn { get; }

  public static PCORequestResult<T> Success(T data) => new(data, isRecoverableBySigningIn: false);

  public static PCORequestResult<T> Failure(bool isRecoverableBySigningIn) =>
    new(default, isRecoverableBySigningIn);
}
