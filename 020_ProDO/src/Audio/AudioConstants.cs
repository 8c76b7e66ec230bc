namespace Pro.DO.Audio
{
  /// <summary>
  /// Commonly referenced constants.
  /// </summary>
  public static class AudioConstants
  {
    /// <summary>
    /// Lowest level allowed in digital audio meters
    /// </summary>
    public const double DecibelRangeExtendedMinimum = -100.0;

    /// <summary>
    /// Lowest level allowed through user interface
    /// </summary>
    public const double DecibelRangeMinimum = -60.0;

    /// <summary>
    /// Magnitude is unchanged
    /// </summary>
    public const double DecibelRangeUnity = 0.0;

    /// <summary>
    /// Highest level allowed through user interface
    /// </summary>
    public const double DecibelRangeMaximum = 6.0;

    /// <summary>
    /// Level exceeds the normal range
    /// </summary>
    public const double DecibelRangeNormal = -60.0;

    /// <summary>
    /// Level exceeds the warning level
    /// </summary>
    public const double DecibelRangeWarning = -20.0;

    /// <summary>
    /// Level exceeds the alert level
    /// </summary>
    public const double DecibelRangeAlert = -8.0;
  }
}
