/*
 * A failed request, with the causing exception if one was given (may be null).
 */
using System;

namespace Pro.Common.HTTP.Results {
    public sealed class ErrorResult : IRequestResult {
        public ErrorResult(Exception? exception = null) {
            Exception = exception;
        }

        public Exception? Exception { get; }
    }
}
