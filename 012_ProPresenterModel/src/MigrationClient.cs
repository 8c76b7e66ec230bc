/*
 * Brings older document files up to the pro6 format. ImportProFileUsingXsl classifies a file by
 * its extension: pro6 files are skipped, and data and pref files are copied with "pro4" or "pro5"
 * renamed to "pro6". Pro5 documents are transformed to pro6 with an XSL embedded as a manifest
 * resource, and pro4 documents become a temporary pro5 file that is then imported the same way.
 * Import swallows errors, so callers see success only through a non-null outputFilePath. If a
 * resource is missing, the transform returns without writing anything.
 */
using System;
using System.Xml.Xsl;
using ProPresenter.Utilities;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace ProPresenter.Model
{
    #region Handle Clearing And Export of Old File Types
    public static class MigrationClient {
        /// <summary>
        /// Prefix match, so ".pro4data" and ".pro4pref" also count as Pro4; any other extension,
        /// including upper-case ones, gives Unknown.
        /// </summary>
        public static ProFileType DetermineFileType(string fileExtension) {
            
            // Pro 4 Version Detection
            if(fileExtension.StartsWith(".pro4")) {
                return ProFileType.Pro4;
            }

            // Pro 5 Version Detection
            if(fileExtension.StartsWith(".pro5")) {
                return ProFileType.Pro5;
            }

            // Pro 6 Version Detection
            if (fileExtension.StartsWith(".pro6")) {
                return ProFileType.Pro6;
            }

            return ProFileType.Unknown;
        }
        /// <summary>
        /// Matches the whole extension: only these six data and pref extensions skip conversion,
        /// and everything else, including an empty extension, returns true.
        /// </summary>
        public static bool FileTypeRequiresConversion(string fileName) {
            switch (Path.GetExtension(fileName)) {
                case ".pro4data":
                case ".pro5data":
                case ".pro6data":
                case ".pro4pref":
                case ".pro5pref":
                case ".pro6pref":
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Imports other Propresenter file types into pro6 format.
        /// </summary>
        /// <param name="sourceFilePath">Input file path</param>
        /// <param name="targetFolder">The folder the ouput file may be written to</param>
        /// <param name="outputFilePath">Outputs the actualy produced filename</param>
        /// <param name="optionalOutputFileName"></param>
        public static void ImportProFileUsingXsl(string sourceFilePath, string targetFolder, out string outputFilePath, string optionalOutputFileName = null) {
            // Remains null when the file is skipped or a step fails.
            outputFilePath = null;

            // Make assumption of target file name based upon the source file name
            if (optionalOutputFileName == null) { 
                // For example, "C:\in\Song.pro5" gives "Song".
                optionalOutputFileName = Path.GetFileNameWithoutExtension(sourceFilePath);
            }

            // Determine source file's type.
            ProFileType fileType = DetermineFileType(Path.GetExtension(sourceFilePath));
            
            // Skip already pro6 files, they do not require conversion.
            if (fileType == ProFileType.Pro6) {
                // Pro6 files, data and pref included, return here with outputFilePath still null
                // and nothing copied.
                return;
            }

            // Pro4 data file type detection, may not need conversion.
            if (!FileTypeRequiresConversion(sourceFilePath)) {
                try {
                    // For example, "Song.pro5data" becomes "Song.pro6data" in targetFolder, and an
                    // existing file there is overwritten; a failed copy leaves outputFilePath
                    // null.
                    string outputPath = Path.Combine(targetFolder, optionalOutputFileName + Path.GetExtension(sourceFilePath).Replace("pro4", "pro6").Replace("pro5", "pro6"));
                    File.Copy(sourceFilePath, outputPath, true);
                    outputFilePath = outputPath;
                }
                catch (Exception) { }

                return;
            }

            // Determine what conversion is required to move this data up to Pro6, then execute it.
            switch (fileType) {
                case ProFileType.Pro4:
                    try {
                        // For example, "Song.pro4" is first written to the temp folder as
                        // "Song.pro5"; that name already equals optionalOutputFileName, so the
                        // recursive call keeps the intended output name.
                        string tempPath = Path.Combine(Path.GetTempPath(), optionalOutputFileName + Path.GetExtension(sourceFilePath).Replace("pro4", "pro5"));
                        ConvertPro4ToPro5(sourceFilePath, tempPath);
                        // The recursive call sees a .pro5 extension and takes the Pro5 path into
                        // targetFolder.
                        ImportProFileUsingXsl(tempPath, targetFolder, out outputFilePath);
                        File.Delete(tempPath);
                    } catch {}
                    break;

                case ProFileType.Pro5:
                    try {
                        // For example, "Song.pro5" becomes "Song.pro6" in targetFolder.
                        string outputPath = Path.Combine(targetFolder, optionalOutputFileName + Path.GetExtension(sourceFilePath).Replace("pro5", "pro6"));
                        ConvertPro5ToPro6(sourceFilePath, outputPath);
                        outputFilePath = outputPath;

                    } catch {}
                    break;
            }

        }

        /// <summary>
        /// Convers pro4 to pro5, only if a valid stream is found.
        /// </summary>
        /// <param name="fromPath">Input pro4 file path</param>
        /// <param name="toPath">Output file path (valid only when no error thrown)</param>
        public static void ConvertPro4ToPro5(string fromPath, string toPath) {
            // The resource name is namespace-qualified; renaming the XSL file or its folder
            // changes it, and GetManifestResourceStream then returns null.
            Assembly a = Assembly.GetAssembly(typeof(MigrationClient));
            PerformXslTransform(fromPath, toPath, a.GetManifestResourceStream("ProPresenter.Model.Resources.XSL.Pro4ToPro5.xsl"));
        }
        /// <summary>
        /// Converts pro5 to pro6, only valid if pointed to file of Pro5 type, and xsl resource is present in assembly.
        /// </summary>
        /// <param name="fromPath">Input pro5 file path</param>
        /// <param name="toPath">Output pro6 file path</param>
        public static void ConvertPro5ToPro6(string fromPath, string toPath) {
            Assembly a = Assembly.GetAssembly(typeof(MigrationClient));
            PerformXslTransform(fromPath, toPath, a.GetManifestResourceStream("ProPresenter.Model.Resources.XSL.Pro5ToPro6.xsl"));
        }



        /// <summary>
        /// Converts pro6 to pro5.
        /// </summary>
        /// <param name="fromPath">Input pro6 file path</param>
        /// <param name="toPath">Output pro5 file path</param>
        public static void ConvertPro6ToPro5(string fromPath, string toPath) {
            // The reverse direction; the import path above never calls it.
            Assembly a = Assembly.GetAssembly(typeof(MigrationClient));
            PerformXslTransform(fromPath, toPath, a.GetManifestResourceStream("ProPresenter.Model.Resources.XSL.Pro6ToPro5.xsl"));
        }
        /// <summary>
        /// Try to perform an XSL tranformation of fromPath with a stream, outputing to toPath; errors are passed to the caller.
        /// </summary>
        /// <param name="fromPath">Input file path</param>
        /// <param name="toPath">Output file path</param>
        /// <param name="stream">Readable stream containing valid Xsl</param>
        private static void PerformXslTransform(string fromPath, string toPath,  Stream stream) {
            // A null stream means the resource was not found; the method returns without creating
            // the output file.
            if (stream == null) {
                return;
            }

            try {
                using (XmlTextReader xslt = new XmlTextReader(stream)) {
                    xslt.Read();
                    XslTransform transform = new XslTransform();
                    transform.Load(xslt);

                    // DTDs in the input are parsed, but with a null XmlResolver no external DTD or
                    // entity is fetched.
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null };
                    using (XmlReader source = XmlReader.Create(fromPath, settings)) {
                        XPathDocument doc = new XPathDocument(source);

                        // A null encoding makes XmlTextWriter write UTF-8; toPath is created or
                        // overwritten before the transform runs.
                        using (XmlTextWriter writer = new XmlTextWriter(toPath, null)) {
                            transform.Transform(doc, null, writer);
                        }
                    }
                }
            } catch { throw; }
        }
    }
    #endregion
}
