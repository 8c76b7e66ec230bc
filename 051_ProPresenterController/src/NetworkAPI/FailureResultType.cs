/*
 * Ten failure kinds, covering timeouts, declines, invalid addresses and group membership
 * conflicts.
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
	AlreadyInKnownGroup,
}
