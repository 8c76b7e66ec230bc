/*
 * Exception whose StackTrace returns the text given to its constructor instead of a captured
 * trace.
 */
using System;

namespace Pro.Reporting;

public class ReportedException : Exception
{
    public override string StackTrace { get; }
    public ReportedException(string error, string stackTrace) : base(error) => StackTrace = stackTrace;
}
