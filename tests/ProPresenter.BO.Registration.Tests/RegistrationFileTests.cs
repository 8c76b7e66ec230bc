using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace ProPresenter.BO.Registration.Tests;

// A registration file written by hand, in the form the program keeps its registration (the Mapdata
// file: the document's XML protected for this machine), read as the program reads it at start.
// The start-up verification (069's RVRegistrationManager, WPF) leaves demo mode only when
// RVLicenseInfo accepts the stored registration; it is followed through the code, not run here.
public class RegistrationFileTests
{
    private static readonly string MelvoVio = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MelvoVio");

    [Fact]
    public void A_registration_file_made_by_hand_is_read_at_start_and_leaves_the_program_in_demo_mode()
    {
        var mapdata = Path.Combine(MelvoVio, "ProPresenter 6", "Mapdata");
        bool existed = Directory.Exists(MelvoVio);
        Assert.False(File.Exists(mapdata), "a registration is already saved on this machine");
        const string document =
            "<RVRegistrationDocument xmlns=\"\"><LastSaved>2016-05-01T10:00:00</LastSaved>" +
            "<RegistrationInfo><AuthorizationCode>0000</AuthorizationCode><License>ABCDE-FGHIJ-KLMNO-PQRST-UVWXY</License>" +
            "<Username>Grace Church</Username></RegistrationInfo></RVRegistrationDocument>";
        long entropy = 636_000_000_000_000_000;
        var entropyBytes = new MemoryStream();
        new DataContractSerializer(typeof(long)).WriteObject(entropyBytes, entropy);
        Directory.CreateDirectory(Path.GetDirectoryName(mapdata)!);
        new XDocument(new XElement("MAPDATA", new XElement("MAPDATA0", entropy), new XElement("MAPDATA1",
            Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(document), entropyBytes.ToArray(), DataProtectionScope.LocalMachine))))).Save(mapdata);
        // A fresh domain, as a program starting: the registration is read once per process.
        var domain = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
        try
        {
            var start = (Start)domain.CreateInstanceAndUnwrap(typeof(Start).Assembly.FullName, typeof(Start).FullName);

            // The file was read (its save date), its registration dropped as no licence accepts it.
            Assert.Equal(new DateTime(2016, 5, 1, 10, 0, 0), start.LastSaved);
            Assert.True(start.RegistrationIsEmpty);
            Assert.False(start.LicenceFound);
            Assert.False(start.Valid);
            Assert.True(start.IsDemoMode);
        }
        finally
        {
            AppDomain.Unload(domain);
            File.Delete(mapdata);
            if (!existed)
                Directory.Delete(MelvoVio, true);
        }
    }

    public sealed class Start : MarshalByRefObject
    {
        private readonly RVRegistrationServices _services = RVRegistrationServices.GetInstance();

        public DateTime LastSaved => RVRegistrationDocument.GetInstance().LastSaved;
        public bool RegistrationIsEmpty => _services.RegistrationInfo.IsEmpty;
        public bool LicenceFound => RVLicenseInfo.GetLicenseInfo(_services.RegistrationInfo) != null;
        public bool IsDemoMode => _services.IsDemoMode;

        public bool Valid
        {
            get
            {
                bool valid = true;
                _services.ValidateRegistration((isValid, _) => valid = isValid);
                return valid;
            }
        }
    }
}
