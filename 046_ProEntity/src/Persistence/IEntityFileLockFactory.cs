/*
 * Hands out disposable read or write locks per file id; disposing a lock releases it.
 */
namespace Pro.Entity.Persistence
{
    public interface IEntityFileLockFactory
    {
        IDisposable EnterRead(Guid fileId);

        IDisposable EnterWrite(Guid fileId);
    }
}
