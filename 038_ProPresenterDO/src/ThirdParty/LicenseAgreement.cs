/*
 * Holds one third-party license as an immutable pair: a display name and its full text.
 */
namespace ProPresenter.DO.ThirdParty
{
    public class LicenseAgreement
    {
        public string Name { get; }
        public string License { get; }

        public LicenseAgreement(string name, string license)
        {
            Name = name;
            License = license;
        }
    }
}
