using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.APlay;

/// <summary>
/// One reconstructed <c>pro.presentation</c> document produced by an A-Play presentation-component
/// conversion, identified by its stable content GUID.
/// </summary>
/// <param name="DocumentId">The presentation's stable content GUID.</param>
/// <param name="Content">The decoded presentation data.</param>
public sealed record APlayPresentationReplacement(Guid DocumentId, RVProtoData.Presentation Content);

/// <summary>
/// The result of converting one A-Play service payload: its records reconstructed into ready-to-use
/// ProPresenter cues.
/// </summary>
/// <param name="Outcome">How far the original payload converted.</param>
/// <param name="Cues">The converted cues in playlist order.</param>
/// <param name="Replacements">The presentation documents the conversion reconstructed. Null when there
/// are none.</param>
/// <param name="WasCancelled">Whether the caller's cancellation stopped the work before completion.</param>
/// <param name="IsPartial">Whether the payload was only partially converted, so some content was left out.</param>
/// <param name="Record">The source record the converted cues are labelled with, or null when there is none.</param>
public sealed record APlayServiceImport(
    APlayImportOutcome Outcome,
    IReadOnlyList<ProPresenterCue> Cues,
    IReadOnlyList<APlayPresentationReplacement>? Replacements = null,
    bool WasCancelled = false,
    bool IsPartial = false,
    ProviderReference? Record = null)
{
    /// <summary>The decoded presentation documents the conversion reconstructed. Empty when there are none.</summary>
    public IReadOnlyList<APlayPresentationReplacement> Replaced => Replacements ?? [];
}
