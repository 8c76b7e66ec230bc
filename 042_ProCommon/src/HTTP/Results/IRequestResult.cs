namespace Pro.Common.HTTP.Results {
    // The outcome of a web request: SuccessResult<T>, ErrorResult, RedirectResult or CancelledResult.
    public interface IRequestResult { }
}
