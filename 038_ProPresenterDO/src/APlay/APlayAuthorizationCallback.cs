/*
 * Holds an authorization callback's result, which succeeds only with a code and no error.
 */
namespace ProPresenter.DO.APlay;

public sealed record APlayAuthorizationCallback(string? Code, string? State, string? Error)
{
    public bool IsSuccess => !string.IsNullOrEmpty(Code) && string.IsNullOrEmpty(Error);
}
