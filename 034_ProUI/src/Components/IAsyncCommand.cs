/*
 * Typed commands that also offer an awaitable execution taking the execute parameter type.
 */
using System.Threading.Tasks;

namespace Pro.UI.Components;

public interface IAsyncCommand<T> : ICommand<T, T>
{
    Task ExecuteAsync(T parameter);
}

public interface IAsyncCommand<T, V> : ICommand<T, V>
{
    Task ExecuteAsync(T parameter);
}
