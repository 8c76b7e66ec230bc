using JetBrains.Annotations;

namespace ProPresenter.DO.Presentation;

/// <summary> Single-layer copy identifier that carries the originating song ID. A paste target must hold the
/// same <see cref="SongId"/> to accept the copy. </summary>
/// <remarks> Public Record: <see cref="MultiTracksCopyPresentationIdentifier" /> </remarks>
public record MultiTracksCopyPresentationIdentifier([UsedImplicitly] long SongId) : ICopyPresentationIdentifier
{
    #region Methods

    /// <inheritdoc />
    [Pure]
    public bool CanPasteFrom(ICopyPresentationIdentifier source) => source is not MultiTracksCopyPresentationIdentifier other || SongId == other.SongId;
    #endregion Methods

    #region Properties

    /// <summary> Song identifier this copy originated from. </summary>
    public long SongId { get; init; } = SongId;

    #endregion Properties
}
