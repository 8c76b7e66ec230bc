namespace Pro.Loro;

/// <summary>
/// Runs the changes to entity documents one at a time, in order. A call made from inside a running
/// action runs inline.
/// </summary>
public interface IEntityScheduler
{
    bool IsRunningAction { get; }

    T Invoke<T>(Func<T> toCall);

    void Invoke(Action toCall);

    Task<T> InvokeAsync<T>(Func<T> toCall);

    Task InvokeAsync(Action toCall);
}
