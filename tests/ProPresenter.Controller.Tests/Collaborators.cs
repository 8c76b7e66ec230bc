using System.Reflection;

namespace ProPresenter.Controller.Tests;

// Collaborators the tested paths hold but do not use answer every call with the default value;
// those they read answer from the given values by member name.
public class Answers : DispatchProxy
{
    private IReadOnlyDictionary<string, object?> _values = new Dictionary<string, object?>();

    public static T Of<T>(params (string Member, object? Value)[] values)
    {
        var proxy = Create<T, Answers>();
        ((Answers)(object)proxy!)._values = values.ToDictionary(v => v.Member, v => v.Value);
        return proxy;
    }

    protected override object? Invoke(MethodInfo? method, object?[]? args)
    {
        var name = method!.Name.StartsWith("get_") ? method.Name[4..] : method.Name;
        if (_values.TryGetValue(name, out var value))
            return value;
        return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
    }
}
