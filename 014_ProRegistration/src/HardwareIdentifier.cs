/*
 * Derives machine fingerprints from WMI data about the disk holding the key storage folder, the
 * motherboard and the processors. The constructor builds two source strings: a legacy one that
 * includes the motherboard Version and a current one without it. It hashes each into raw bytes and
 * a string form, and the legacy pair lets older encrypted data still be read. It also records the
 * storage disk's serial number as an identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.IO;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Security;

namespace Pro.Registration
{
    public class HardwareIdentifier : IHardwareIdentifier
    {
        private const string SystemFingerprintPepper = "YOUR_FINGERPRINT_PEPPER";

        private const string SerialNumber = "SerialNumber";
        private const string Model = "Model";
        private const string Description = "Description";
        private const string Size = "Size";
        private const string Manufacturer = "Manufacturer";
        private const string Caption = "Caption";
        private const string Name = "Name";
        private const string NumberOfCores = "NumberOfCores";
        private const string NumberOfLogicalProcessors = "NumberOfLogicalProcessors";
        private const string ProcessorId = "ProcessorId";
        private const string Product = "Product";
        private const string Version = "Version";

        public static string ComputerName { get; } = Environment.MachineName;

        [Obsolete("This will be removed in a future update, please use RawFingerprint instead")]
        public byte[] LegacyRawFingerprint { get; }
        public byte[] RawFingerprint { get; }

        [Obsolete("This will be removed in a future update, please use Fingerprint instead")]
        public string LegacyFingerprint { get; }
        public string Fingerprint { get; }
        public string Identifer { get; }

        public HardwareIdentifier(IKeyStorage keyStorage)
        {
            string legacyFingerprintSource;
            string fingerprintSource;

            // Only a SystemKeyStorage supplies the StoragePath used to find the disk; any other
            // key storage type throws NotSupportedException.
            if (keyStorage is SystemKeyStorage systemKeyStorage)
            {
                legacyFingerprintSource = GenerateSystemFingerprintSource(systemKeyStorage.StoragePath, true);
                fingerprintSource = GenerateSystemFingerprintSource(systemKeyStorage.StoragePath, false);
                Identifer = GetDiskSerialNumber(systemKeyStorage.StoragePath);
            }
            else
            {
                throw new NotSupportedException();
            }

            LegacyRawFingerprint = legacyFingerprintSource.RawHash();
            RawFingerprint = fingerprintSource.RawHash();

            LegacyFingerprint = legacyFingerprintSource.Hash(true);
            Fingerprint = fingerprintSource.Hash(true);
        }

        /// <summary>
        /// Builds one string as disk + board rows + processor rows. Properties of one object are
        /// joined with '-', rows of one WMI class with '|', and the three groups with '+'. A null
        /// property becomes an empty field. For example, a board with SerialNumber A, Manufacturer
        /// B, no Model and Product D gives A-B--D, or A-B--D-E in legacy mode with Version E.
        /// </summary>
        private string GenerateSystemFingerprintSource(string path, bool legacyMode)
        {
            string getData(string className, string[] props) =>
                string.Join("|", GetObjects(className, props).Select(r => ConcatProps(r, props)));

            // data from the disk
            var data1 = ConcatProps(GetDiskDrive(path), SerialNumber, Model, Caption, Size);

            // data from motherboard
            var motherboardKeys = legacyMode ?
                new string[] { SerialNumber, Manufacturer, Model, Product, Version } :
                new string[] { SerialNumber, Manufacturer, Model, Product };

            var data2 = getData("Win32_BaseBoard", motherboardKeys);

            // data from processor
            var data3 = getData("Win32_Processor", new string[] { Caption, Description,
                Manufacturer, Name, NumberOfCores, NumberOfLogicalProcessors,
                ProcessorId, SerialNumber });

            // combine the data
            var result = string.Join("+", data1, data2, data3);

            // Rejects a source under 150 characters before the constant is appended, so sparse or
            // failed WMI queries, which yield empty groups, throw instead of producing a
            // fingerprint from too little data.
            if (string.IsNullOrWhiteSpace(result) || result.Length < 150)
            {
                throw new Exception("Unable to generate a unique fingerprint for the system");
            }

            Log.Info("Hardware Info: " + result);

            // return result and pepper value
            return result + SystemFingerprintPepper;
        }

        /// <summary>
        /// Falls back to &lt;unknown&gt; when the disk drive reports no serial number.
        /// </summary>
        private string GetDiskSerialNumber(string path) =>
            GetDiskDrive(path)[SerialNumber]?.ToString() ?? "<unknown>";

        /// <summary>
        /// Maps a path to its physical disk. The root, such as C:\, loses its trailing separator to
        /// give the DeviceID C:. Then the logical disk's first related partition and that
        /// partition's first related disk drive are taken. UNC roots are rejected because they have
        /// no local drive letter.
        /// </summary>
        private ManagementObject GetDiskDrive(string path)
        {
            var normalisedPath = path.NormalizePath(true);
            var rootPath = Path.GetPathRoot(normalisedPath);

            if (rootPath.IsUNC())
            {
                throw new NotSupportedException("Getting the disk drive from a UNC (network) path isn't supported");
            }

            var driveLetter = rootPath.Substring(0, rootPath.Length - 1);

            var diskDrive = GetObject($"Win32_LogicalDisk.DeviceID=\"{driveLetter}\"");
            var partition = diskDrive.GetRelated("Win32_DiskPartition").Cast<ManagementObject>().First();
            var drive = partition.GetRelated("Win32_DiskDrive").Cast<ManagementObject>().First();

            return drive;
        }

        /// <summary>
        /// Selects only the requested properties, or all of them when none are given. If building
        /// or running the query throws, an empty sequence is returned, so that class contributes an
        /// empty group.
        /// </summary>
        private static IEnumerable<ManagementBaseObject> GetObjects(string className, params string[] props)
        {
            try
            {
                return new ManagementObjectSearcher($"SELECT {(props.Any() ? string.Join(", ", props) : "*")} FROM {className}").Get().Cast<ManagementBaseObject>();
            }
            catch
            {
                return new ManagementBaseObject[0];
            }
        }

        /// <summary>
        /// Binds a WMI object by path and forces a load with Get, so a missing object fails here;
        /// any failure returns null.
        /// </summary>
        private static ManagementObject GetObject(string query)
        {
            try
            {
                var result = new ManagementObject(query);

                result.Get();

                return result;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// string.Join over objects writes null values as empty text, which keeps every field in
        /// its position.
        /// </summary>
        private static string ConcatProps(ManagementBaseObject managementObject, params string[] props) =>
            string.Join("-", props.Select(p => managementObject[p]));
    }
}
