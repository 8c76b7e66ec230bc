namespace ProPresenter.DO.Tools
{
    /// <summary>
    /// Choices for how passage references are shown.
    /// </summary>
    public enum RVBibleReferenceType
    {
        VerseRefs,
        PassageEach,
        PassageLast,
        NoReference,
        // Where the rendering engine places the reference on the slides.
        Above,
        Below,
        Combined,
        Overlay,
    }

    /// <summary>
    /// Choices for how verses are separated in the output.
    /// </summary>
    public enum RVBibleVersesSeparationType
    {
        ByVerse,
        ByParagraph,
        ByLineReturn,
        None,
    }
}
