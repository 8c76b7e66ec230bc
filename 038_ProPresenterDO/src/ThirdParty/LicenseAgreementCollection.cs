/*
 * Builds a read-only collection with one license agreement per .txt file in the licenses folder,
 * each named by its file name without the extension.
 */
using Pro.Common.Collections;
using System.IO;

namespace ProPresenter.DO.ThirdParty
{
    public class LicenseAgreementCollection : ImmutableObservableCollection<LicenseAgreement>
    {
        private const string LicenseFolder = "licenses";
        public LicenseAgreementCollection()
        {
            // The folder path is relative, so it resolves against the current working directory,
            // and a missing folder makes the constructor throw.
            var files = Directory.GetFiles(LicenseFolder, "*.txt");
            foreach (var file in files)
            {
                Collection.Add(new LicenseAgreement(Path.GetFileNameWithoutExtension(file), File.ReadAllText(file)));
            }
        }
    }
}
