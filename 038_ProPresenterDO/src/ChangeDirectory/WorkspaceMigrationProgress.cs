namespace ProPresenter.DO.ChangeDirectory;

/// <summary>
/// Where an in-flight change of the active workspace is.
///
/// <para>
/// The completed count is out of <see cref="WorkspaceMigrationProgress.TotalUnitCount"/>,
/// matching <c>NSProgress</c>.
/// </para>
/// </summary>
public sealed record WorkspaceMigrationProgress(WorkspaceMigrationPhase Phase)
{
  public const int TotalUnitCount = 5;

  /// <summary>
  /// The phase's numeric value is the unit count, so phases must stay numbered in order from 0 up
  /// to TotalUnitCount.
  /// </summary>
  public int CompletedUnitCount => (int)Phase;
}
