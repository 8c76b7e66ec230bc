/*
 * Checks and reports the object parameters that WPF hands to commands. TryGet casts a parameter to
 * the expected type, and the Report methods log when a non-null, connected parameter has the wrong
 * type.
 */
using Pro.Common.ErrorReporting;
using Pro.UI.DependencyInjection;
using System.Diagnostics;
using System.Windows.Data;
using Pro.Common.Logging;

namespace Pro.UI.Components;

internal static class CommandParameterValidation
{
    /// <summary>
    /// Returns false for a disconnected binding source or a wrong type. A null parameter succeeds
    /// with value left at default, for example 0 when T is int.
    /// </summary>
    public static bool TryGet<T>(object? parameter, out T value)
    {
        value = default!;

        if (ReferenceEquals(parameter, BindingOperations.DisconnectedSource))
        {
            return false;
        }

        if (parameter is null)
        {
            return true;
        }

        if (parameter is T typedValue)
        {
            value = typedValue;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Calls to this method are removed unless DEBUG is defined, so release builds log no
    /// CanExecute mismatch.
    /// </summary>
    [Conditional("DEBUG")]
    public static void ReportCanExecuteMismatch<T>(object command, object? parameter)
    {
        if (parameter is null || ReferenceEquals(parameter, BindingOperations.DisconnectedSource))
        {
            return;
        }

        var error = CreateError<T>(command, parameter, "CanExecute");
        Trace.TraceError(error.Message);
        Log.Error(error);
    }

    /// <summary>
    /// Unlike the CanExecute report, this runs in every build, and it also passes the error to an
    /// error publisher when one is registered.
    /// </summary>
    public static void ReportExecuteMismatch<T>(object command, object? parameter)
    {
        if (parameter is null || ReferenceEquals(parameter, BindingOperations.DisconnectedSource))
        {
            return;
        }

        var error = CreateError<T>(command, parameter, "Execute");
        Log.Error(error);
        UIServiceProvider.GetOptionalService<IErrorPublisher>()?.Error(error, "Command parameter type mismatch.");
    }

    static ArgumentException CreateError<T>(object command, object parameter, string operation)
        => new(
            $"{command.GetType().FullName}.{operation} expected a parameter of type {typeof(T).FullName}, but received {parameter.GetType().FullName}.",
            nameof(parameter));
}
