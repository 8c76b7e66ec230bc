namespace Pro.DO;

/// <summary>
/// Keeps a collection's models in step with their stored form; Add stores a new model.
/// </summary>
public interface IDataSyncer<in T>
{
    void Add(T model);
}
