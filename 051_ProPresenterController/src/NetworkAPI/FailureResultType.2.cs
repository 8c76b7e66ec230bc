/*
 * Enumerates the failure reasons a network operation can report, starting with Unexpected.
 */
namespace ProPresenter.Controller.NetworkAPI;

public enum FailureResultType
{
    Unexpected,
    Declined,
    Timeout,
    LinkDisabled,
    InOtherGroup,
    InvalidIpAddress,
    AlreadyInGroup,
    CouldNotAdd,
    CouldNotJoin,
}
