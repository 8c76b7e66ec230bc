namespace Pro.Common.DataFlow;

/// <summary>Takes in the data items of one kind as they arrive (registered per kind, e.g. the engine's send-data answers).</summary>
public interface IDataProcessor<T>
{
    void Process(T item);
}
