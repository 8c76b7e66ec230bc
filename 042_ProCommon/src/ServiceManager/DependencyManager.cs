namespace Pro.Common.ServiceManager;

/// <summary>The older service locator: one registered instance per service type.</summary>
public static class DependencyManager
{
    private static readonly Dictionary<Type, object> Instances = new();

    public static void RegisterInstance<T>(T instance)
    {
        lock (Instances)
        {
            Instances[typeof(T)] = instance!;
        }
    }

    /// <summary>The instance registered for <typeparamref name="T"/>, or null when there is none.</summary>
    public static T GetInstance<T>()
    {
        lock (Instances)
        {
            return Instances.TryGetValue(typeof(T), out object? instance) ? (T)instance : default!;
        }
    }
}
