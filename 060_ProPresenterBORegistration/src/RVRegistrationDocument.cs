using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Linq;
using ProPresenter.Common;

namespace ProPresenter.BO.Registration
{
    /// <summary>
    /// The saved registration: the registration info kept, encrypted for this machine, in the
    /// Mapdata file (MAPDATA0 the entropy, MAPDATA1 the protected document). A missing or
    /// unreadable file, or a registration whose licence is not valid, gives an empty registration.
    /// </summary>
    [DataContract(Namespace = "")]
    public class RVRegistrationDocument
    {
        private static readonly string MapdataFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "MelvoVio", "ProPresenter 6", "Mapdata");
        private static readonly object syncRoot = new object();
        private static RVRegistrationDocument _instance;

        [DataMember]
        public RVRegistrationInfo RegistrationInfo { get; set; }

        /// <summary>The Bibles registered to this copy: abbreviation and unlock code.</summary>
        [DataMember]
        public Dictionary<string, string> RegisteredBibles { get; set; }

        /// <summary>When the document was last saved, which a clock set back falls before.</summary>
        [DataMember]
        public DateTime LastSaved { get; set; }

        public static RVRegistrationDocument GetInstance()
        {
            lock (syncRoot)
            {
                if (_instance == null)
                    _instance = Load() ?? new RVRegistrationDocument();
                if (_instance.RegistrationInfo == null)
                    _instance.RegistrationInfo = new RVRegistrationInfo();
                if (_instance.RegisteredBibles == null)
                    _instance.RegisteredBibles = new Dictionary<string, string>();
                return _instance;
            }
        }

        private static RVRegistrationDocument Load()
        {
            try
            {
                if (!File.Exists(MapdataFile))
                    return null;
                var mapdata = new XmlDocument();
                mapdata.Load(MapdataFile);
                long entropy = long.Parse(mapdata.SelectSingleNode("//MAPDATA/MAPDATA0").InnerText);
                byte[] document = ProtectedData.Unprotect(Convert.FromBase64String(mapdata.SelectSingleNode("//MAPDATA/MAPDATA1").InnerText),
                    GetBytes(entropy), DataProtectionScope.LocalMachine);
                RVRegistrationDocument loaded;
                using (var stream = new MemoryStream(document))
                    loaded = (RVRegistrationDocument)new DataContractSerializer(typeof(RVRegistrationDocument)).ReadObject(stream);
                // A stored registration counts only when its licence is valid: any other is dropped.
                if (loaded.RegistrationInfo != null && RVLicenseInfo.GetLicenseInfo(loaded.RegistrationInfo) == null)
                    loaded.RegistrationInfo = null;
                return loaded;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>Writes the document, protected for this machine, to the Mapdata file.</summary>
        public void Save()
        {
            try
            {
                LastSaved = DateTime.Now;
                byte[] document;
                using (var stream = new MemoryStream())
                {
                    new DataContractSerializer(typeof(RVRegistrationDocument)).WriteObject(stream, this);
                    document = stream.ToArray();
                }
                long entropy = DateTime.UtcNow.Ticks;
                byte[] protectedDocument = ProtectedData.Protect(document, GetBytes(entropy), DataProtectionScope.LocalMachine);
                Directory.CreateDirectory(Path.GetDirectoryName(MapdataFile));
                new XDocument(new XElement("MAPDATA",
                    new XElement("MAPDATA0", entropy),
                    new XElement("MAPDATA1", Convert.ToBase64String(protectedDocument)))).Save(MapdataFile);
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error("Failed saving the registration: " + ex);
            }
        }

        /// <summary>The entropy is the DataContract XML form of the long.</summary>
        private static byte[] GetBytes(long value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(typeof(long)).WriteObject(stream, value);
                return stream.ToArray();
            }
        }
    }
}
