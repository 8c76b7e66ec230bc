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
