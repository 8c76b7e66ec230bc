/*
 * Wraps a Pro.Loro.LoroCounter, forwarding increment, decrement and read calls to it and releasing
 * it on explicit disposal.
 */
namespace LoroCS;

public class LoroCounter : DisposableBase {
    internal Pro.Loro.LoroCounter InternalCounter { get; }

    internal LoroCounter(Pro.Loro.LoroCounter counter) => InternalCounter = counter;

    public LoroCounter() => InternalCounter = new Pro.Loro.LoroCounter();

    /// <summary>
    /// Maps a null source to null, so callers with an optional counter need no separate check.
    /// </summary>
    internal static LoroCounter? FromNullable(Pro.Loro.LoroCounter? counter) {
        if (counter == null) return null;
        return new LoroCounter(counter);
    }

    /// <summary>
    /// The wrapped counter is disposed only through Dispose(), never from the finalizer.
    /// </summary>
    protected override void OnDispose(bool disposeObjects) {
        if (disposeObjects) {
            InternalCounter.Dispose();
        }
    }

    public void Increment(double value) => InternalCounter.Increment(value);
    public void Decrement(double value) => InternalCounter.Decrement(value);
    public double GetValue() => InternalCounter.GetValue();
}
