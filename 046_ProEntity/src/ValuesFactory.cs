using Pro.Common.ErrorReporting;

namespace Pro.Entity;

/// <summary>
/// Handed to every entity and property; carries the error reporter their failures go to.
/// </summary>
public class ValuesFactory
{
    public ValuesFactory(IErrorReporter errorReporter)
    {
        ErrorReporter = errorReporter;
    }

    public IErrorReporter ErrorReporter { get; }
}
