/*
 * A runnable sync step that carries the sync data it operates on.
 */
namespace ProPresenter.DO.Sync.Local;

public interface ISyncAction
{
    ISyncData Data { get; }

    void Execute();
}
