/*
 * Abstracts the WPF dispatcher. CheckAccess tests whether the caller is on the dispatcher's
 * thread. Invoke and awaitable InvokeAsync overloads run work there, each optionally at a
 * DispatcherPriority, and the result-returning forms give a nullable T.
 */
using System.Windows.Threading;

namespace Pro.Common.Dispatcher;

/// <summary>Runs work on the UI thread's WPF dispatcher.</summary>
public interface IUiDispatcher
{
    System.Windows.Threading.Dispatcher Dispatcher { get; }

    bool CheckAccess();

    void Invoke(Action action);

    void Invoke(Action action, DispatcherPriority priority);

    T? Invoke<T>(Func<T> callback);

    T? Invoke<T>(Func<T> callback, DispatcherPriority priority);

    Task InvokeAsync(Action callback, CancellationToken cancellationToken = default);

    Task InvokeAsync(Action callback, DispatcherPriority priority, CancellationToken cancellationToken = default);

    Task<TResult?> InvokeAsync<TResult>(Func<TResult> callback, CancellationToken cancellationToken = default);

    Task<TResult?> InvokeAsync<TResult>(Func<TResult> callback, DispatcherPriority priority, CancellationToken cancellationToken = default);
}
