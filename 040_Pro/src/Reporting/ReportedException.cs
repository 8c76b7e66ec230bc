namespace Pro.Reporting;

/// <summary>
/// Exception class for reported exceptions.
/// </summary>
public class ReportedException(string error, string stackTrace) : Exception(error)
{
    /// <summary>
    /// Returns the supplied trace instead of one captured at throw.
    /// </summary>
    public override string StackTrace { get; } = stackTrace;
}
