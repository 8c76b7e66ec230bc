using System.Collections.Generic;

namespace Pro.EntityFramework;

// different skins of the same thing
// useful for document factories to spoof the same behavior as entity factories so that they're interchangeable
public interface IDocumentObject: System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// Batches changes until the handle is disposed.
    /// </summary>
    ICommitHandle BeginCommit();

    // snapshots for saving state
    byte[]? ExportSnapshot();
    /// <summary>
    /// Imported changes arrive as remote edits, so they update the objects through the diff
    /// handler.
    /// </summary>
    void ImportSnapshot(byte[] data);
}

// factories
public interface IDocumentObjectFactory
{
    T Generate<T>() where T: class, IDocumentObject;
}

// value.
public interface IEntityObject: System.ComponentModel.INotifyPropertyChanged
{
    ICommitHandle BeginCommit();
}

/// <summary>
/// T is the implementing type, so Clone returns a typed copy.
/// </summary>
public interface IEntityObject<T>: IEntityObject
{
    T Clone();
}

public interface IEntityObjectFactory
{
    T Generate<T>() where T: class, IEntityObject;
}

// discriminated union
public interface IUnionField: System.ComponentModel.INotifyPropertyChanged
{
    ICommitHandle BeginCommit();
}

public interface IUnionField<T>: IUnionField where T: struct, System.Enum
{
    T ActiveType { get; }
}

// indexed list
public interface ICollectionField<T> : Pro.Common.Collections.IImmutableObservableCollection<T>
{
    /// <summary>
    /// Raised for changes that originate outside the local caller.
    /// </summary>
    event System.Collections.Specialized.NotifyCollectionChangedEventHandler ExternalCollectionChanged;
    
    ICommitHandle BeginCommit();

    // need to provide mutations here because IReadOnlyCollection disallows mutations, and we explicitly use ObservableCollection so users should just check for that
    void Add(T item);
    void AddRange(System.Collections.Generic.IEnumerable<T> items);
    void Insert(int index, T item);
    bool Remove(T item);
    void RemoveAt(int index);
}
