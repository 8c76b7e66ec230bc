namespace ProPresenter.Controller.Ndi;

/// <summary>The network adapters NDI may be restricted to.</summary>
public interface INdiAdapterProvider
{
    /// <summary>The active IPv4 adapters.</summary>
    IReadOnlyList<NdiAdapter> GetActiveAdapters();

    /// <summary>The name of the adapter with the given id, or null when no adapter has it.</summary>
    string? GetAdapterName(string adapterId);
}
