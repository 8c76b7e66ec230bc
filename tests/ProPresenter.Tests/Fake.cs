using System.Reflection;

namespace ProPresenter.Tests;

/// <summary>
/// An interface stood in by a proxy: each call is recorded and answered by the handler; a null
/// answer becomes the return type's default.
/// </summary>
public class Fake : DispatchProxy
{
    public List<(string Name, object?[] Args)> Calls { get; } = [];

    public Func<MethodInfo, object?[], object?> Handler { get; set; } = (_, _) => null;

    public static T Of<T>(out Fake fake, Func<MethodInfo, object?[], object?>? handler = null) where T : class
    {
        var proxy = Create<T, Fake>();
        fake = (Fake)(object)proxy;
        fake.Handler = handler ?? fake.Handler;
        return proxy;
    }

    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
    {
        Calls.Add((targetMethod!.Name, args ?? []));
        return Handler(targetMethod, args ?? []) ?? (targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void)
            ? Activator.CreateInstance(targetMethod.ReturnType)
            : null);
    }
}
