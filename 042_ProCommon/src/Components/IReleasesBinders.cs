namespace Pro.Common.Components;

/// <summary>An object holding binders that it can release without being disposed.</summary>
public interface IReleasesBinders
{
    void ReleaseBinders();
}
