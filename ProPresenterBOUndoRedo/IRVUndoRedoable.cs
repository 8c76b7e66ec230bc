namespace ProPresenter.BO.UndoRedo
{
    public delegate void RVUndoRedoPropertyChangedEventHandler(object sender, RVUndoRedoPropertyChangedEventArg e);

    public delegate void RVCollectionChangedEventHandler(object sender, RVCollectionChangedEventArg e);

    /// <summary>
    /// An object whose property and collection changes can be undone: it reports each change
    /// with the values before and after.
    /// </summary>
    public interface IRVUndoRedoable
    {
        event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;

        event RVCollectionChangedEventHandler UndoCollectionChanged;

        void FreezeUndoRedoProperty(string propertyName);

        void ReleaseUndoRedoPropertyProperty(string propertyName);
    }
}
