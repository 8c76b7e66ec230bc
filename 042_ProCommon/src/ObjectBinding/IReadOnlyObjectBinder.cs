namespace Pro.Common.ObjectBinding;

/// <summary>A binder that keeps two objects in step, seen without its binding methods.</summary>
public interface IReadOnlyObjectBinder : IDisposable
{
    /// <summary>Runs every binding's left-to-right side effect once.</summary>
    void InitializeRightFromLeft();

    /// <summary>Runs every binding's right-to-left side effect once.</summary>
    void InitializeLeftFromRight();
}

public interface IReadOnlyObjectBinder<out TLeft, out TRight> : IReadOnlyObjectBinder
{
    TLeft Left { get; }
    TRight Right { get; }
}
