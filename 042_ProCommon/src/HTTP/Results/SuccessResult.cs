/*
 * A successful request carrying its data of type T.
 */
namespace Pro.Common.HTTP.Results {
    public sealed class SuccessResult<T> : IRequestResult {
        public SuccessResult(T data) {
            Data = data;
        }

        public T Data { get; }
    }
}
