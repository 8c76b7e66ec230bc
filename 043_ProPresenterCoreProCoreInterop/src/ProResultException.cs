namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// A failing result code of the engine (see ProCoreInstance's constructor).
/// </summary>
public class ProResultException(ProResult proResult) : Exception($"ProCore returned {proResult}.")
{
    public ProResult ProResult { get; } = proResult;
}
