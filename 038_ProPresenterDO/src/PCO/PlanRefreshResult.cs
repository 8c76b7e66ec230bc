
namespace ProPresenter.DO.PCO;

/// <summary>
/// Result of refreshing a plan. Carries either the freshly-fetched plan
/// (<see cref="PlanDetail"/> != null) or a classified failure
/// (<see cref="FailureReason"/> != None).
/// </summary>
/// <param name="Success">True when the refresh succeeded.</param>
/// <param name="PlanDetail">The fetched plan. Null on failure.</param>
/// <param name="FailureReason">Classified reason when <see cref="Success"/> is false; <see cref="PlanRefreshFailureReason.None"/> otherwise.</param>
public record PlanRefreshResult(
    bool Success,
    PCOPlan? PlanDetail = null,
    PlanRefreshFailureReason FailureReason = PlanRefreshFailureReason.None);
