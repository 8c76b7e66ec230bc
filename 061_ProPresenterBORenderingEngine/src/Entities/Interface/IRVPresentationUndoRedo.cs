using ProPresenter.BO.UndoRedo;

namespace ProPresenter.BO.RenderingEngine.Entities.Interface
{
    /// <summary>
    /// The undo/redo surface of a presentation: the same events and freeze calls as any
    /// undoable object.
    /// </summary>
    public interface IRVPresentationUndoRedo : IRVUndoRedoable
    {
    }
}
