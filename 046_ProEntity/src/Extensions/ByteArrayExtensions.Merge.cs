namespace Pro.Entity.Extensions
{
    internal static partial class ByteArrayExtensions
    {
        /// <summary>Changes of one peer closer together than this many seconds are merged into one change.</summary>
        private const long ChangeMergeIntervalSeconds = 1000;
    }
}
