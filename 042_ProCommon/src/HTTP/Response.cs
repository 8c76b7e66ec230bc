namespace Pro.Common.HTTP {
    // A service's answer; Body is null when the answer had no JSON body (or none arrived).
    public sealed class Response<T> {
        public int StatusCode { get; init; }

        public bool IsSuccessful { get; init; }

        public T? Body { get; init; }
    }
}
