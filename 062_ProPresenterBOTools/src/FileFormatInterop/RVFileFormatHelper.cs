/*
 * Converts presentation and playlist XML between Windows and Mac formats with XSLT stylesheets
 * embedded in this assembly, and packs or unpacks zip bundles. Every conversion gets its
 * stylesheet from GetXslTranform, which compiles each stylesheet once and keeps it in a static
 * cache shared by all callers. Exports transform straight into the target file. Imports transform,
 * then rewrite the output as text to drop leftover namespace declarations. ImportMacBundle
 * converts .pro6 entries into the library folder and moves other entries into typed media folders
 * and default playlists; ExportAsMacBundle zips converted presentations with their media files.
 */
namespace ProPresenter.BO.Tools.FileFormatInterop
{
    using Ionic.Zip;
    using ProPresenter.BO.Common;
    using ProPresenter.BO.Common.Preferences;
    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.Common;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows;
    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Xsl;

    public static class RVFileFormatHelper
    {
        /// <summary>
        /// Compiled stylesheets keyed by manifest resource name, filled lazily by GetXslTranform
        /// and kept for the life of the process.
        /// </summary>
        private static Dictionary<string, XslCompiledTransform> _compiledTransforms = new Dictionary<string, XslCompiledTransform>();

        #region Constants

        /// <summary>
        /// Manifest resource names of the embedded stylesheets; each must match the embedded name
        /// exactly, namespace prefix included, or no stream is found.
        /// </summary>
        private const string XSL_PRO4_WIN_TO_MAC = "ProPresenter.BO.Tools.FileFormatInterop.RVWinToMac.xsl";
        private const string XSL_PRO4_MAC_TO_WIN = "ProPresenter.BO.Tools.FileFormatInterop.RVMacToWin.xsl";

        private const string XSL_PLAYLIST_WIN_TO_MAC = "ProPresenter.BO.Tools.FileFormatInterop.RVPlaylistWinToMac.xsl";
        private const string XSL_PLAYLIST_MAC_TO_WIN = "ProPresenter.BO.Tools.FileFormatInterop.RVPlaylistMacToWin.xsl";

        #endregion Constants

        #region Presentations

        /// <summary>
        /// The whole source is loaded into an XPathDocument first, then the transform writes to
        /// destPath, which FileMode.Create creates or truncates; no cleanup pass follows in this
        /// direction.
        /// </summary>
        public static void ExportToMacPro4(string srcPath, string destPath)
        {
            XslCompiledTransform xslt = GetXslTranform(XSL_PRO4_WIN_TO_MAC);
            XPathDocument doc = new XPathDocument(srcPath);
            using (FileStream writer = new FileStream(destPath, FileMode.Create))
            {
                xslt.Transform(doc, null, writer);
            }
        }

        /// <summary>
        /// Mac-to-Windows counterpart of ExportToMacPro4; destPath ends up holding the transformed
        /// and then cleaned XML.
        /// </summary>
        public static void ImportMacPro4File(string srcPath, string destPath)
        {
            XslCompiledTransform xslt = GetXslTranform(XSL_PRO4_MAC_TO_WIN);
            XPathDocument doc = new XPathDocument(srcPath);
            using (FileStream writer = new FileStream(destPath, FileMode.Create))
            {
                xslt.Transform(doc, null, writer);
            }

            // Called only after the using block has closed the writer, so the file is fully
            // flushed before it is read back and overwritten.
            CleanUpMacToWinXml(destPath);
        }

        #region Private Methods

        /// <summary>
        /// Reads the whole file as text, applies exact string replacements and writes the result
        /// back to the same path. Replacements match literal text, so the attribute order, quoting
        /// and spacing of the transform output matter: &lt;b:RVCue i:type="RVMediaCue"
        /// xmlns:a="...Entities"&gt; becomes &lt;b:RVCue i:type="RVMediaCue"&gt;, but the same tag
        /// with its attributes in another order is left as it is.
        /// </summary>
        private static void CleanUpMacToWinXml(string filePath)
        {
            StreamReader sr = new StreamReader(filePath);
            string mac = sr.ReadToEnd();
            // The reader is closed before the same path is reopened by StreamWriter, which
            // truncates the file.
            sr.Close();
            StringBuilder sb = new StringBuilder(mac);
            // Removing empty default-namespace declarations lets those elements inherit the
            // default namespace of their ancestors instead of having none.
            sb.Replace("xmlns=\"\"", string.Empty);
            // Matches any tag whose last attribute value ends in Element and is followed by
            // exactly this xmlns:a declaration, keeping the tag and dropping the declaration.
            sb.Replace("Element\" xmlns:a=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\">", "Element\">");
            sb.Replace("RVDisplayElement i:type=\"RVLiveVideo\" xmlns:a=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\">", "RVDisplayElement i:type=\"RVLiveVideo\">");

            sb.Replace("<b:RVCue i:type=\"RVMediaCue\" xmlns:a=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\">", "<b:RVCue i:type=\"RVMediaCue\">");

            // These two forms are stripped only when both the a and b declarations follow the type
            // attribute in exactly this order.
            sb.Replace("<a:RVCue i:type=\"RVControlCue\" xmlns:a=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\" xmlns:b=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities.Interface\">", "<a:RVCue i:type=\"RVControlCue\">");
            sb.Replace("<a:RVCue i:type=\"RVMediaCue\" xmlns:a=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\" xmlns:b=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities.Interface\">", "<a:RVCue i:type=\"RVMediaCue\">");

            StreamWriter sw = new StreamWriter(filePath);
            sw.Write(sb.ToString());
            sw.Close();
        }

        #endregion Private Methods
        #endregion Presentations
        #region Presentations Playlist

        /// <summary>
        /// Windows-to-Mac playlist export; like ExportToMacPro4, the output is kept as the
        /// transform produces it, without a cleanup pass.
        /// </summary>
        public static void ExportToMacPro4PL(string srcPath, string destPath)
        {
            XslCompiledTransform xslt = GetXslTranform(XSL_PLAYLIST_WIN_TO_MAC);
            XPathDocument doc = new XPathDocument(srcPath);
            using (FileStream writer = new FileStream(destPath, FileMode.Create))
            {
                xslt.Transform(doc, null, writer);
            }
        }

        /// <summary>
        /// Playlist import: transform into destPath, then clean the written file with
        /// CleanUpPlaylistMacToWinXml once the writer is closed.
        /// </summary>
        public static void ImportMacPro4PL(string srcPath, string destPath)
        {
            XslCompiledTransform xslt = GetXslTranform(XSL_PLAYLIST_MAC_TO_WIN);
            XPathDocument doc = new XPathDocument(srcPath);
            using (FileStream writer = new FileStream(destPath, FileMode.Create))
            {
                xslt.Transform(doc, null, writer);
            }

            CleanUpPlaylistMacToWinXml(destPath);
        }

        /// <summary>
        /// Same read, replace and write-back pattern as CleanUpMacToWinXml, with playlist-specific
        /// patterns.
        /// </summary>
        private static void CleanUpPlaylistMacToWinXml(string filePath)
        {
            StreamReader sr = new StreamReader(filePath);
            string mac = sr.ReadToEnd();
            sr.Close();
            StringBuilder sb = new StringBuilder(mac);
            sb.Replace("xmlns=\"\"", string.Empty);
            // On the root element, drops the xmlns:a declaration, which names the same URI as the
            // default namespace, leaving only the default and i declarations.
            sb.Replace("<RVPlaylistDocument xmlns:a=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\" xmlns=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">", "<RVPlaylistDocument xmlns=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">");
            // Playlist items of the two shown types lose their per-item xmlns:a declaration; items
            // of any other type keep it.
            sb.Replace("<a:anyType i:type=\"RVMediaPlaylistItem\" xmlns:a=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\">", "<a:anyType i:type=\"RVMediaPlaylistItem\">");
            sb.Replace("<a:anyType i:type=\"RVPresentationPlaylistItem\" xmlns:a=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\">", "<a:anyType i:type=\"RVPresentationPlaylistItem\">");
            StreamWriter sw = new StreamWriter(filePath);
            sw.Write(sb.ToString());
            sw.Close();
        }

        #endregion Presentations Playlist

        #region RVFileFormatHelper Private Methods

        /// <summary>
        /// Returns the cached compiled stylesheet for a resource name. On a miss it reads the
        /// stylesheet from this assembly's manifest resources, compiles it with DTD processing
        /// allowed and with script and the document() function enabled, and caches it.
        /// </summary>
        private static XslCompiledTransform GetXslTranform(string xslResourceName)
        {
            XslCompiledTransform xslt;
            if (_compiledTransforms.ContainsKey(xslResourceName))
            {
                xslt = _compiledTransforms[xslResourceName];
            }
            else
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // An unknown resource name gives a null stream, which makes XmlReader.Create throw
                // before anything is cached.
                Stream xslStream = assembly.GetManifestResourceStream(xslResourceName);
                XmlReader xslReader = XmlReader.Create(xslStream, new XmlReaderSettings { ProhibitDtd = false });
                xslt = new XslCompiledTransform(true);
                xslt.Load(xslReader, XsltSettings.TrustedXslt, null);

                // Stored only after Load succeeds, so a stylesheet that fails to compile is
                // attempted again on the next call.
                _compiledTransforms[xslResourceName] = xslt;
            }

            return xslt;
        }

        #endregion RVFileFormatHelper Private Methods

        #region Media Bundles

        /// <summary>
        /// Unpacks a bundle entry by entry, reducing each entry to its bare file name. .pro6
        /// entries are converted into the library folder; other entries are moved into a type-based
        /// folder under the default media path and appended to a default playlist. Name clashes
        /// prompt the user with a Yes/No message box. A failure on one entry is logged and the loop
        /// goes on, while a failure outside the loop is logged and ends the import.
        /// </summary>
        public static List<IRVPresentation> ImportMacBundle(string importPath)
        {
            List<IRVPresentation> returnList = new List<IRVPresentation>();

            // Fetched once before the loop; imported audio is appended to the audio document's
            // default playlist, and images and video to the library document's.
            RVPlaylistDocument presentationDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
            RVPlaylistDocument audioDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Audio);
            var preferences = RVPreferences.GetInstance();
            string libraryFolder = preferences.General.SelectedLibraryFolder.Location;
            string libraryFolderCopy = libraryFolder;
            // Ensures a trailing separator so plain concatenation forms a path: "C:\Lib" becomes
            // "C:\Lib\", and "a.pro6" then gives "C:\Lib\a.pro6".
            if (!libraryFolderCopy.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                libraryFolder += Path.DirectorySeparatorChar;
            }

            if (string.IsNullOrEmpty(importPath))
                return returnList;

            try
            {
                var options = new ReadOptions();
                options.Encoding = Encoding.UTF8;

                using (ZipFile zip = ZipFile.Read(importPath, options))
                {
                    string tempFolderPath = Path.GetTempPath();
                    // Extraction goes to a folder in the system temp path named after the bundle's
                    // file name, extension included; the folder is removed recursively once every
                    // entry has been tried.
                    tempFolderPath += Path.GetFileName(importPath) + "\\";
                    Directory.CreateDirectory(tempFolderPath);

                    // The loop walks a copy of the entry list because it renames entries as it
                    // goes.
                    var entriesList = zip.Entries.ToList();

                    foreach (ZipEntry entry in entriesList)
                    {
                        if (!entry.IsDirectory)
                        {
                            string fileName = entry.FileName;
                            // Folders inside the bundle are discarded: "media/song.mp3" becomes
                            // "song.mp3", so entries with the same name in different folders
                            // target the same destination.
                            fileName = fileName.Replace("/", "\\");
                            fileName = Path.GetFileName(fileName);

                            try
                            {
                                // Only .pro6 entries are converted into the library; every other
                                // extension, including a file with none, is handled as media
                                // below.
                                if (RVFilePath.ExtensionMatches(fileName, RVFileExtensions.PRO6))
                                {
                                    string fileSrcLoc = libraryFolder + fileName;

                                    // On a clash, Yes deletes the existing library file before
                                    // writing. No writes instead to a name derived from the
                                    // existing path by RVBOHelper.GetNameFromPath and
                                    // RVPresentationDocument.Validate.
                                    if (File.Exists(fileSrcLoc))
                                    {
                                        MessageBoxResult overwriteResult = MessageBox.Show(string.Format("\"{0}\" already exists in the Library. Do you want to replace it with the one you're moving? \nChoosing \"No\" will create a new copy.", fileName), "ProPresenter", MessageBoxButton.YesNo);

                                        if (overwriteResult == MessageBoxResult.Yes)
                                        {
                                            File.Delete(fileSrcLoc);
                                        }
                                        else
                                        {
                                            string newName = RVBOHelper.GetNameFromPath(fileSrcLoc);
                                            newName = RVPresentationDocument.Validate(newName);

                                            fileSrcLoc = Path.Combine(libraryFolder, newName + RVFileExtensions.PRO6);
                                        }
                                    }

                                    using (MemoryStream ms = new MemoryStream())
                                    {
                                        entry.Extract(ms);
                                        // Rewinds after extraction, which leaves the stream at its
                                        // end and would otherwise give XPathDocument nothing to
                                        // read.
                                        ms.Seek(0, SeekOrigin.Begin);

                                        XslCompiledTransform xslt = GetXslTranform(XSL_PRO4_MAC_TO_WIN);
                                        XPathDocument doc = new XPathDocument(ms);

                                        using (FileStream writer = new FileStream(fileSrcLoc, FileMode.Create))
                                        {
                                            xslt.Transform(doc, null, writer);
                                        }

                                        // The converted file gets the same text cleanup as
                                        // ImportMacPro4File output.
                                        CleanUpMacToWinXml(fileSrcLoc);
                                    }
                                }
                                else
                                {
                                    // Renaming the entry to its bare name makes Extract write
                                    // straight into the temp folder, so tempFolderPath + fileName
                                    // is the extracted file; an existing temp file of that name is
                                    // overwritten.
                                    entry.FileName = fileName;
                                    entry.Extract(tempFolderPath, ExtractExistingFileAction.OverwriteSilently);

                                    // This cue is built only to read MediaType, which picks the
                                    // Audio, Images or Video subfolder; any other type goes to
                                    // Unsorted.
                                    RVMediaCue mediaCue = new RVMediaCue(tempFolderPath + fileName);

                                    string importPathDirectory;

                                    switch (mediaCue.MediaType)
                                    {
                                        case RVDisplayElementType.Audio:
                                            importPathDirectory = Path.Combine(GarroNexDataFolders.Instance.DefaultMediaPath, "Audio");
                                            break;

                                        case RVDisplayElementType.Image:
                                            importPathDirectory = Path.Combine(GarroNexDataFolders.Instance.DefaultMediaPath, "Images");
                                            break;

                                        case RVDisplayElementType.Video:
                                            importPathDirectory = Path.Combine(GarroNexDataFolders.Instance.DefaultMediaPath, "Video");
                                            break;

                                        default:
                                            importPathDirectory = Path.Combine(GarroNexDataFolders.Instance.DefaultMediaPath, "Unsorted");
                                            break;
                                    }

                                    if (!Directory.Exists(importPathDirectory))
                                    {
                                        Directory.CreateDirectory(importPathDirectory);
                                    }

                                    string fullMediaPath = Path.Combine(importPathDirectory, fileName);

                                    // On a clash, Yes deletes the existing media file; No keeps it
                                    // and searches below for a free numbered name.
                                    if (File.Exists(fullMediaPath))
                                    {
                                        MessageBoxResult overwriteResult = MessageBox.Show(string.Format("\"{0}\" already exists in the imported media library folder. Do you want to replace it with the one you're moving? \nChoosing \"No\" will create a new copy.", fileName), "ProPresenter", MessageBoxButton.YesNo);

                                        if (overwriteResult == MessageBoxResult.Yes)
                                        {
                                            File.Delete(fullMediaPath);
                                        }
                                        else
                                        {
                                            // Appends a growing counter before the extension until
                                            // no file exists: with song.mp3 and song1.mp3 taken,
                                            // the result is song2.mp3.
                                            int suffix = 0;
                                            while (File.Exists(fullMediaPath))
                                            {
                                                suffix += 1;
                                                StringBuilder sb = new StringBuilder(importPathDirectory);
                                                sb.Append(Path.DirectorySeparatorChar);
                                                sb.Append(Path.GetFileNameWithoutExtension(fileName));
                                                sb.Append(suffix);
                                                sb.Append(Path.GetExtension(fileName));
                                                fullMediaPath = sb.ToString();
                                            }
                                        }
                                    }

                                    // Moving rather than copying leaves nothing of this entry in
                                    // the temp folder, which is deleted after the loop.
                                    File.Move(tempFolderPath + fileName, fullMediaPath);

                                    // A second cue is built from the final path so the playlist
                                    // item points at the moved file rather than the temp copy.
                                    RVMediaCue newMC = new RVMediaCue(fullMediaPath);

                                    // Add to the default media playlist.
                                    switch (newMC.MediaType)
                                    {
                                        // Media of any type other than audio, image or video is
                                        // moved into Unsorted but added to no playlist.
                                        case RVDisplayElementType.Audio:
                                            audioDoc.DefaultPlaylist.AddItem(new RVMediaPlaylistItem(newMC));
                                            break;

                                        case RVDisplayElementType.Image:
                                        case RVDisplayElementType.Video:
                                            presentationDoc.DefaultPlaylist.AddItem(new RVMediaPlaylistItem(newMC));
                                            break;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                RVLogManager.Logger.Error(ex.ToString());
                                // A failed entry is logged and skipped; any file it left in the
                                // temp folder goes when the folder is deleted.
                                continue;
                            }
                        }
                    }
                    Directory.Delete(tempFolderPath, true);
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
            return returnList;
        }

        /// <summary>
        /// Builds one zip. Each presentation file is run through the Windows-to-Mac transform into
        /// a memory stream added at the zip root, and its PowerPoint files plus the media kinds
        /// selected by exportMode are added under "media". The streams stay in msList and are
        /// disposed only in finally, after Save, since disposing one earlier would leave the bundle
        /// nothing to read. Any exception is logged.
        /// </summary>
        public static void ExportAsMacBundle(List<IRVPresentation> presentationCollection
            , string exportPath, RVImportExportMode exportMode)
        {
            List<MemoryStream> msList = new List<MemoryStream>();
            try
            {
                using (ZipFile presentationBundle = new ZipFile(Encoding.UTF8))
                {
                    presentationBundle.AddDirectoryByName("media");

                    // Each item is cast to RVPresentation; an item of another IRVPresentation type
                    // throws, the outer catch logs it, and the bundle is not saved.
                    foreach (RVPresentation presentation in presentationCollection)
                    {
                        MemoryStream ms = new MemoryStream();

                        XslCompiledTransform xslt = GetXslTranform(RVFileFormatHelper.XSL_PRO4_WIN_TO_MAC);
                        XPathDocument doc = new XPathDocument(presentation.PresentationPath);

                        // The converted Mac XML is written to ms, which the bundle reads when it
                        // is saved.
                        xslt.Transform(doc, null, ms);
                        ms.Seek(0, SeekOrigin.Begin);

                        // The presentation goes at the root of the zip, while media goes under
                        // "media".
                        presentationBundle.AddEntry(Path.GetFileName(presentation.PresentationPath), ms);
                        AddItemsToBundle(presentation.GetPowerPointFiles(), presentationBundle, "media");

                        // Each flag is tested on its own, so exportMode may combine any of the six
                        // media kinds; PowerPoint files above are added regardless of the mode.
                        if (exportMode.HasFlag(RVImportExportMode.BundleFormatWithBackgroundMusic))
                            AddItemsToBundle(presentation.GetBackgroundMusicFiles(), presentationBundle, "media");
                        if (exportMode.HasFlag(RVImportExportMode.BundleFormatWithBackgroundMovies))
                            AddItemsToBundle(presentation.GetBackgroundMovieFiles(), presentationBundle, "media");
                        if (exportMode.HasFlag(RVImportExportMode.BundleFormatWithBackgroundPictures))
                            AddItemsToBundle(presentation.GetBackgroundPictureFiles(), presentationBundle, "media");

                        if (exportMode.HasFlag(RVImportExportMode.BundleFormatWithForegroundMusic))
                            AddItemsToBundle(presentation.GetForegroundMusicFiles(), presentationBundle, "media");
                        if (exportMode.HasFlag(RVImportExportMode.BundleFormatWithForegroundMovies))
                            AddItemsToBundle(presentation.GetForegroundMovieFiles(), presentationBundle, "media");
                        if (exportMode.HasFlag(RVImportExportMode.BundleFormatWithForegroundPictures))
                            AddItemsToBundle(presentation.GetForegroundPictureFiles(), presentationBundle, "media");

                        if (ms != null)
                        {
                            msList.Add(ms);
                        }
                    }

                    // Written once after every presentation has been added, so an exception
                    // earlier in the loop leaves no bundle on disk.
                    presentationBundle.Save(exportPath);
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
            finally
            {
                foreach (MemoryStream ms in msList)
                {
                    ms.Dispose();
                }
            }
        }

        /// <summary>
        /// Adds each file under directoryNameInBundle. A file that cannot be added, such as a
        /// missing file or one whose name already exists in that folder of the bundle, is logged
        /// and skipped so the rest still go in.
        /// </summary>
        private static void AddItemsToBundle(List<string> itemFiles, ZipFile presentationBundle, string directoryNameInBundle)
        {
            foreach (string itemPath in itemFiles)
            {
                try
                {
                    presentationBundle.AddFile(itemPath, directoryNameInBundle);
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());
                }
            }
        }

        #endregion
    }
}
