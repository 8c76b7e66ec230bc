/*
 * Implements IErrorPublisher by forwarding every call to Stargazer.ReportError along with three
 * labelled pairs: a severity, a fixed build configuration and the message. The exception overloads
 * send the exception itself, while the string overloads send the message as the report content and
 * repeat it in the "message" pair. The Error and FatalError paths differ only in the severity
 * string they attach.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.ErrorReporting;

namespace Pro.Reporting;

/// <summary>
/// Class for error reporting.
/// </summary>
public class HandledErrorReporter : IErrorPublisher
{
    private const string SEVERITY_ERROR = "ERROR";
    private const string SEVERITY_FATAL_ERROR = "FATAL_ERROR";

    /// <summary>
    /// The same constant goes into every report, so all reports carry "R" whatever build produced
    /// them.
    /// </summary>
    private const string BUILD_CONFIGURATION = "R";

    public void Error(Exception exception, string message)
    {
        Stargazer.ReportError(
            exception,
            ("Severity", SEVERITY_ERROR),
            ("Build configuration", BUILD_CONFIGURATION),
            ("message", message)
            );
    }

    public void Error(string message)
    {
        Stargazer.ReportError(
            message,
            ("Severity", SEVERITY_ERROR),
            ("Build configuration", BUILD_CONFIGURATION),
            ("message", message)
            );
    }

    public void FatalError(Exception exception, string message)
    {
        Stargazer.ReportError(
            exception,
            ("Severity", SEVERITY_FATAL_ERROR),
            ("Build configuration", BUILD_CONFIGURATION),
            ("message", message)
            );
    }

    /// <summary>
    /// The message is tagged as composite format text but is passed on unformatted.
    /// </summary>
    public void FatalError([StringSyntax(StringSyntaxAttribute.CompositeFormat)] string message)
    {
        Stargazer.ReportError(
            message,
            ("Severity", SEVERITY_FATAL_ERROR),
            ("Build configuration", BUILD_CONFIGURATION),
            ("message", message)
            );
    }
}
