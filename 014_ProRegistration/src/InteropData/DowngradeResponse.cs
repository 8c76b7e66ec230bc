/*
 * Pairs an offered downgrade release with the release notes that describe it.
 */
namespace Pro.Registration.InteropData
{
    public class DowngradeResponse
    {
        public string ReleaseNotes { get; set; }
        public Release Downgrade { get; set; }
    }
}
