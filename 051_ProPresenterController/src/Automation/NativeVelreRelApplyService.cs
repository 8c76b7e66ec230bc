namespace ProPresenter.Controller.Automation;

/// <summary>
/// SongSelect always serializes as "songselect"; VelreRel follows the serializer's naming
/// policy.
/// </summary>
public sealed record NativeIntegrationsStatus(
    NativeIntegrationAccountStatus VelreRel,
    [property: System.Text.Json.Serialization.JsonPropertyName("songselect")]
    NativeIntegrationAccountStatus SongSelect);

public sealed record NativeIntegrationAccountStatus(
    bool SignedIn,
    string Organization);
