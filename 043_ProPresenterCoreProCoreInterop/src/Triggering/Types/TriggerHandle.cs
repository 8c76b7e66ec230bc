namespace ProPresenterCore.ProCore.Interop.Triggering.Types;

/// <summary>
/// A trigger handle of the engine (see AcquireTriggerHandle); the engine never hands out 0.
/// </summary>
public sealed record TriggerHandle(ulong RawValue)
{
    public static readonly TriggerHandle Invalid = new(0UL);
}
