/*
 * Why a request failed; None means it did not fail.
 */
namespace ProPresenter.DO.PCO;

public enum PCORequestFailureReason
{
	None,
	RateLimited,
	SignInRequired,
	NetworkError,
	InvalidResponse,
}
