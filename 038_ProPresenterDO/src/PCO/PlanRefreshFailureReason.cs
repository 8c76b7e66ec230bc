/*
 * Why a plan refresh failed; None means it did not fail.
 */
namespace ProPresenter.DO.PCO;

public enum PlanRefreshFailureReason
{
	None,
	AuthorizationCancelled,
	NotFoundOrForbidden,
	TooManyRequests,
	NetworkError
}
