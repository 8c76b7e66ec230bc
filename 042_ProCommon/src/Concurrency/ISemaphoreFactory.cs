/*
 * Declares a factory that creates an ISemaphore admitting count holders at once.
 */
namespace Pro.Common.Concurrency;

public interface ISemaphoreFactory
{
    ISemaphore Create(int count);
}
