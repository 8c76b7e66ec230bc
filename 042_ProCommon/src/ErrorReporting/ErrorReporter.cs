/*
 * Records describe a native error as its type, message, source location and stack frames, and an
 * interface reports such errors, exceptions or plain messages at ordinary or fatal severity.
 */
using System;
using Pro.Common;

namespace Pro.Common.ErrorReporting {
    public sealed record NativeStackFrame(
        string Method,
        string File,
        uint Line,
        ulong InstructionAddress
    );

    public sealed record NativeError(
        string Type,
        string Message,
        string File,
        uint Line,
        System.Collections.Generic.IReadOnlyList<NativeStackFrame> Frames
    );

    /// <summary>
    /// Exceptions, native errors and plain messages each have one Error and one FatalError
    /// overload, so severity is chosen apart from the error's source.
    /// </summary>
    public interface IErrorReporter {
        void Error(Exception e, string message, params object[] args);
        void Error(NativeError error);
        void FatalError(NativeError error);
        void Error(string message, params object[] args);
        void FatalError(Exception e, string message, params object[] args);
        void FatalError(string message, params object[] args);
    }
}
