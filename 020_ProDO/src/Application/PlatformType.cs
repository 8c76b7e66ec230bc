namespace Pro.DO.Application
{
  /// <summary>
  /// Multi-platform application support
  /// Currently supported platform types 
  /// </summary>
  public enum PlatformType
  {
    /// <summary>
    /// Indiciates the platform type is unavailable or has not been identified. 
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// Macintosh operating system.
    /// </summary>
    MacOS = 1,

    /// <summary>
    /// Microsoft Win32 API 
    /// </summary>
    Win32 = 2
  }
}
