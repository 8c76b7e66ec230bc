/*
 * Status codes that FileIOResult carries from the file helpers.
 */
namespace Pro.Common.FileSystem {
    public enum IOResult {
        CompletedSuccessful,
        TimedOut,
        NotFound,
        NotAuthorized,
        InvalidArg,
        InvalidOp,
        Exception,
    }
}
