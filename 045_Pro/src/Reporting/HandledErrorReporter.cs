using System;
using Pro.Common.ErrorReporting;

namespace Pro.Reporting
{
  public class HandledErrorReporter : IErrorPublisher
  {
    private const string SEVERITY_ERROR = "ERROR";
    private const string SEVERITY_FATAL_ERROR = "FATAL_ERROR";

    private const string BUILD_CONFIGURATION =
#if DEBUG || VERBOSE || MEM_PROFILE
      "D";
#else
      "R";
#endif

    public void Error(Exception exception, string message)
    {
      Stargazer.ReportError(exception, new[] { ("Severity", SEVERITY_ERROR), ("Build configuration", BUILD_CONFIGURATION), ("message", message) });
    }

    public void Error(string message)
    {
      Stargazer.ReportError(message, new[] { ("Severity", SEVERITY_ERROR), ("Build configuration", BUILD_CONFIGURATION), ("message", message) });
    }

    public void FatalError(Exception exception, string message)
    {
      Stargazer.ReportError(exception, new[] { ("Severity", SEVERITY_FATAL_ERROR), ("Build configuration", BUILD_CONFIGURATION), ("message", message) });
    }

    public void FatalError(string message)
    {
      Stargazer.ReportError(message, new[] { ("Severity", SEVERITY_FATAL_ERROR), ("Build configuration", BUILD_CONFIGURATION), ("message", message) });
    }
  }
}
