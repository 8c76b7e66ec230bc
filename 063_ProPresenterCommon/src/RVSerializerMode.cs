namespace ProPresenter.Common
{
    /// <summary>
    /// What a serializer writes for: a saved file, an in-memory clone, or the iOS network format.
    /// </summary>
    public enum RVSerializerMode
    {
        SaveToFile,
        Clone,
        iOSNDF
    }
}
