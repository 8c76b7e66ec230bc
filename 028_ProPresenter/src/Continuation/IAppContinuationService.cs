/*
 * Declares one method that accepts a continuation process given as a string.
 */
namespace ProPresenter.Continuation;

public interface IAppContinuationService
{
    void Add(string continuationProcess);
}
