namespace ProPresenter.DO.PCO;

/// <summary>
/// If <see cref="Success"/> is true, <see cref="PlanDetail"/> will contain the updated plan data.
/// </summary>
public record PlanRefreshResult(bool Success, PCOPlan? PlanDetail = null);
