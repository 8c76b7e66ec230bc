namespace ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;

/// <summary>
/// A request of the engine for a new trigger context (see GetNewContextAsyncTransfer).
/// </summary>
public interface INewContextRequest
{
}
