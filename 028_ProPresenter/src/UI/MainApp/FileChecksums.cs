/*
 * Checks at startup that the assembly files containing four specific types still carry the file
 * version and checksum recorded in a fixed table. The static constructor fills that table once,
 * before any member is used. VerifyFileChecksums walks the table in order and calls
 * GetFileVersionAndChecksum for each entry, which reads the assembly's file version and hashes its
 * file on disk. The first mismatch shows a message box and makes the check return false.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;

namespace ProPresenter.UI.MainApp
{
    class FileChecksums
    {
        /// <summary>
        /// One expected record: a type whose containing assembly file is checked, the 64-bit
        /// checksum that file should produce, and the exact file version string it should report.
        /// </summary>
        public class FileCheck
        {
            public Type _type;
            public ulong _checksum;
            public string _version;

            public FileCheck(Type type, ulong checksum, string version)
            {
                _type = type;
                _checksum = checksum;
                _version = version;
            }
        }
        /// <summary>
        /// Written only by the static constructor, so it is complete before VerifyFileChecksums
        /// reads it.
        /// </summary>
        static FileCheck[] _fileChecksums;
        static FileChecksums()
        {            
            _fileChecksums = new FileCheck[4];
            _fileChecksums[0] = new FileCheck(typeof(ProPresenter.BO.Common.CloudAccountInfo), (ulong)5818919811747963164, "5.2.6.7");
            _fileChecksums[1] = new FileCheck(typeof(ProPresenter.BO.RenderingEngine.Renderer.RVDevice), (ulong)11633388879961530455, "5.2.6.7");
            _fileChecksums[2] = new FileCheck(typeof(ProPresenter.BO.Registration.RVRegistrationServices), (ulong)782021484194517372, "5.2.6.7");
            _fileChecksums[3] = new FileCheck(typeof(ProPresenter.BO.LicenseManager.LicenseControlManager), (ulong)12604371242456443843, "5.2.6.7");
        }

        /// <summary>
        /// The return value equals the fileChecksum out value. If anything throws, a warning box is
        /// shown and the outs keep whatever was set before the failure, starting from 0, an empty
        /// path and "Unknown".
        /// </summary>
        private static ulong GetFileVersionAndChecksum(Type type, out string filepath, out ulong fileChecksum, out string fileVersion)
        {
            fileChecksum = 0;            
            filepath = "";
            fileVersion = "Unknown";            

            try
            {
                Assembly asm = Assembly.GetAssembly(type);
                if (asm != null)
                {
                    filepath = asm.Location;
                    // The version comes from the file's version resource; FileVersion can be null,
                    // which the caller later prints as "Unknown".
                    FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(asm.Location);
                    if (versionInfo != null)
                    {
                        fileVersion = versionInfo.FileVersion;
                    }
                    // Compute hash to get first 64-bits (8 bytes)                    
                    using (MD5 md5 = MD5.Create())
                    {
                        using (FileStream fs = File.OpenRead(filepath))
                        {
                            byte[] md5Bytes = md5.ComputeHash(fs);
                            // Only the first 8 of MD5's 16 bytes are kept, read as a ulong in the
                            // machine's byte order, so the stored values depend on that order.
                            fileChecksum = BitConverter.ToUInt64(md5Bytes, 0);
                        }
                    }                                        
                }
            }
            catch (Exception ex)
            {
                // filepath is set as soon as the assembly location is known, so a failure while
                // hashing the file names that file in the message.
                if (string.IsNullOrWhiteSpace(filepath))
                {
                    System.Windows.Forms.MessageBox.Show("An error occurred when attempting to verify your ProPresenter 5 file:" + Environment.NewLine + Environment.NewLine + ex.ToString(), "ProPresenter 5", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("An error occurred when attempting to verify your ProPresenter 5 file \"" + filepath + "\":" + Environment.NewLine + Environment.NewLine + ex.ToString(), "ProPresenter 5", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            return fileChecksum;
        }

        /// <summary>
        /// Returns true only when every table entry matches. It stops at the first mismatch, so at
        /// most one message box is shown per call.
        /// </summary>
        public static bool VerifyFileChecksums()
        {                                            
            foreach(FileCheck checkInfo in _fileChecksums)
            {
                string path;
                ulong currentChecksum;                
                string currentVersion;
                GetFileVersionAndChecksum(checkInfo._type, out path, out currentChecksum, out currentVersion);                

                // Version and checksum must both match exactly; the version is compared as a plain
                // string. When the helper failed, the checksum is left at 0 and the version may be
                // "Unknown", which then leads here against the stored values.
                if ((currentVersion != checkInfo._version) || (currentChecksum != checkInfo._checksum))
                {
                    string message = @"ProPresenter encountered a problem with file consistency at launch. One possible remedy would be to quit ProPresenter and ProCloud if running, then uninstall and reinstall the latest version of ProPresenter." + Environment.NewLine + Environment.NewLine +
                                             @"File: {0}" + Environment.NewLine + @"Version: {1} Expected: {2}" + Environment.NewLine + @"Checksum: {3} Expected: {4}" + Environment.NewLine + @"File location: {5}";

                    // When no path was found, the type name stands in for the file name. "X8" pads
                    // to at least eight hex digits, so a full 64-bit value prints all sixteen.
                    string formattedMessage = string.Format(message, 
                                                                     string.IsNullOrWhiteSpace(path) ? checkInfo._type.ToString() : System.IO.Path.GetFileName(path),
                                                                     currentVersion ?? "Unknown", checkInfo._version, 
                                                                     currentChecksum.ToString("X8"), checkInfo._checksum.ToString("X8"), 
                                                                     string.IsNullOrWhiteSpace(path) ? "Unknown" : path 
                                                               );

                    System.Windows.Forms.MessageBox.Show(formattedMessage, "ProPresenter 5", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }        
    }
}
