namespace ProPresenter.DO.Presentation;

/// <summary>
/// A copy presentation identifier to allow smoother developer experience for
/// different presentation types when copying and pasting.
/// </summary>
public interface ICopyPresentationIdentifier
{
    /// <summary>
    /// Returns whether this identifier can paste from the given identifier.
    /// </summary>
    /// <param name="source">The identifier to paste from.</param>
    /// <returns>Whether this identifier can paste from the provided identifier.</returns>
    bool CanPasteFrom(ICopyPresentationIdentifier source);
}
