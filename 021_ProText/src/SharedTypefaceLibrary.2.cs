namespace Pro.Text
{
    /// <summary>
    /// Provides a shared <see cref="TypefaceLibrary"/> 
    /// </summary>
    public static class SharedTypefaceLibrary
    {
        /// <summary>
        /// One instance is created on first use of this type and is then shared by all callers for
        /// the life of the process.
        /// </summary>
        private static readonly TypefaceLibrary _library = new();

        public static TypefaceLibrary Library => _library;
    }
}
