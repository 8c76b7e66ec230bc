/*
 * Holds metadata for a free Bible, created only within this assembly.
 */
namespace Pro.Registration
{
    public class FreeBible
    {
        public BibleMetadata Metadata { get; }

        internal FreeBible(BibleMetadata metadata)
        {
            Metadata = metadata;
        }
    }
}
