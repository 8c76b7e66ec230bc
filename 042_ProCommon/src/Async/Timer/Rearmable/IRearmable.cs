namespace Pro.Common.Async.Timer.Rearmable;

/// <summary>
/// A piece of work that can be armed again after it has run: each <see cref="Rearm"/> runs it once more.
/// </summary>
public interface IRearmable
{
    void Rearm();
}
