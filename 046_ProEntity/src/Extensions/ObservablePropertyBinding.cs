using System.Reactive.Linq;
using Pro.Entity.Properties;

namespace Pro.Entity.Extensions;

/// <summary>One-way binding between two observable properties.</summary>
internal static class ObservablePropertyBinding
{
    /// <summary>
    /// Copies every later value of <paramref name="source"/> into <paramref name="target"/>, and its
    /// current value too when <paramref name="captureOriginalValue"/> is set. Disposing the result
    /// ends the binding.
    /// </summary>
    public static IDisposable Bind<T>(this IObservableProperty<T> source, IObservableProperty<T> target, bool captureOriginalValue)
    {
        var values = captureOriginalValue ? source.WhenValueChanges : source.WhenValueChanges.Skip(1);
        return values.Subscribe(target.Set);
    }
}
