namespace ProPresenter.DO.APlay;

/// <summary>One service item of an A-Play play list, as offered by the provider.</summary>
public sealed record APlayService(string Name, string ServiceId = "", string Detail = "", DateTimeOffset? Date = default) : IAPlayCatalogNode
{
    /// <summary>The provider's service item identifier.</summary>
    public string ServiceId { get; init; } = ServiceId;

    /// <summary>Additional detail shown after the name.</summary>
    public string Detail { get; init; } = Detail;

    /// <summary>The service date as given by the provider.</summary>
    public DateTimeOffset? Date { get; init; } = Date;

    /// <summary>The display name: the name, followed by the detail when there is one.</summary>
    public string DisplayName => string.IsNullOrEmpty(Detail) ? Name : $"{Name} · {Detail}";
}
