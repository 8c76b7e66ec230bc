using Pro.Common.ErrorReporting;

namespace Pro.Entity;

/// <summary>
/// Handed to every entity and property; carries the error reporter their failures go to and the
/// scheduler of the entities it builds for properties and collections (ValuesFactory.Entities.cs).
/// </summary>
public partial class ValuesFactory : IEntityFactory
{
    public ValuesFactory(IErrorReporter errorReporter, IEntityScheduler scheduler)
    {
        ErrorReporter = errorReporter;
        Scheduler = scheduler;
    }

    public IErrorReporter ErrorReporter { get; }

    public IEntityScheduler Scheduler { get; }

    /// <summary>A new entity of an interface this factory builds (ValuesFactory.Entities.cs).</summary>
    public T Create<T>() where T : class => ((Factory.IFactory<T>)this).CreateInstance();
}
