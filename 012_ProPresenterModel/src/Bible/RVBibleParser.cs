/*
 * Downloads a zip archive of bible files into the common bibles folder and extracts it into a
 * folder named after the bible. It then moves the first file ending in "sqlite3" to
 * "<bibleName>.db3" in the common folder, and removes the archive and the extracted folder.
 * parserForArchive is the public entry and only forwards to DownloadAndUncompressBibleArchive.
 * Every step swallows its exceptions, so the only sign of success is the .db3 file on disk.
 * handleMetaDataXml separately walks an XML tree and adds each "style" element to the Bible
 * created in the constructor.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using ProPresenter.Common;
using System.Net;
using System.Xml;
using ProPresenter.Utilities;

namespace ProPresenter.Model.Bible
{
    /// <summary>
    /// Handler for downloading, and parsing a remote .zip archive containing vendor-specific bible files.
    /// </summary>
    public class RVBibleParser
    {
        /// <summary>
        /// Construct the bible parser
        /// </summary>
        public RVBibleParser()
        {
            // Created up front so handleMetaDataXml always has a Bible to add styles to.
            Bible = new RVUsxBible();
        }

        /// <summary>
        /// The Bible a parser fills.
        /// </summary>
        protected RVUsxBible Bible { get; set; }

        /// <summary>
        /// Base metadata handler: each "style" element becomes a style of the Bible; the children of
        /// any other element are handled in turn.
        /// </summary>
        protected void handleMetaDataXml(XmlElement e)
        {
            // A "style" element is handled whole: its children are not visited here, so anything
            // nested inside it is left to initWithXMLElement.
            if (e.Name.Equals("style"))
            {
                RVBibleStyle style = new RVBibleStyle();
                style.initWithXMLElement(e);
                Bible.AddStyle(style);
                return;
            }
            // Text, comment and other non-element nodes are skipped; recursion depth follows the
            // XML nesting depth.
            foreach (XmlNode cn in e.ChildNodes)
            {
                if (cn is XmlElement)
                    handleMetaDataXml((XmlElement)cn);
            }
        }


        /// <summary>
        /// Entry point in the parser
        /// </summary>
        /// <param name="fileArchiveURL">remote url of the .zip works</param>
        public void parserForArchive(string fileArchiveURL, string bibleName)
        {

            // Returns nothing; callers learn the outcome only by checking for bibleName + ".db3"
            // in the common bibles path.
            DownloadAndUncompressBibleArchive(fileArchiveURL, bibleName);

        }


        /// <summary>
        /// Proceed with the download and uncompress the archive containing the sqlite3 file
        /// </summary>
        /// <param name="fileArchiveURL">a .zip archive</param>
        /// <param name="bibleName">common name for the bible</param>
        private void DownloadAndUncompressBibleArchive(string fileArchiveURL, string bibleName)
        {

            // Paths below are joined by plain concatenation, so CommonBiblesPath must end with a
            // directory separator for the files to land inside that folder.
            string archiveFileName = bibleName + ".zip";

            // An archive already on disk is reused; for example, a "KJV.zip" left by an earlier
            // call is not downloaded again.
            if(!File.Exists(GarroNexDataFolders.Instance.CommonBiblesPath + archiveFileName))
            {
                try
                {
                    using (WebClient Client = new WebClient())
                    {
                        Client.DownloadFile(fileArchiveURL,
                           GarroNexDataFolders.Instance.CommonBiblesPath + archiveFileName);
                    }
                }
                catch (Exception)
                {
                    // A failed download can leave a partial file behind; deleting it means the
                    // next call downloads again instead of reusing a broken archive.
                    RVSafeFileIO.DeleteFile(GarroNexDataFolders.Instance.CommonBiblesPath + archiveFileName);
                    
                }
            }

            // The existence check takes the URL's file name without extension, for example "kjv"
            // for ".../kjv.zip", while extraction below writes to a folder named bibleName.
            if (!Directory.Exists(GarroNexDataFolders.Instance.CommonBiblesPath + Path.GetFileNameWithoutExtension(fileArchiveURL)))
            {
                try {
                    // ExtractToDirectory throws if the archive is missing or a file would be
                    // overwritten; the empty catch ignores this, and the Directory.Exists check
                    // below decides what happens next.
                    ZipFile.ExtractToDirectory(GarroNexDataFolders.Instance.CommonBiblesPath + archiveFileName,
                        GarroNexDataFolders.Instance.CommonBiblesPath + bibleName);
                } 
                catch (Exception)
                {
                    
                }
           
            }

         if (Directory.Exists(GarroNexDataFolders.Instance.CommonBiblesPath + bibleName))
            {
                // Searches all subfolders, since the sqlite file may sit at any depth inside the
                // archive.
                string[] listOfItems  = Directory.GetFiles(GarroNexDataFolders.Instance.CommonBiblesPath + bibleName,
                    "*", System.IO.SearchOption.AllDirectories);

                foreach (var itemPath in listOfItems)
                {
                    // we support only SQLite for now
                    if (itemPath.EndsWith("sqlite3"))
                    {
                        // The target is always bibleName + ".db3" directly in the common folder,
                        // whatever the extracted file was called.
                        string newItemPath = GarroNexDataFolders.Instance.CommonBiblesPath + bibleName + ".db3";
                        
                        // move the sqlite3 file into the common bibles folder
                        try {
                            // File.Move throws when the target exists, so an older .db3 for the
                            // same bible is deleted first.
                            if (File.Exists(newItemPath))
                                File.Delete(newItemPath);
                            File.Move(itemPath, newItemPath);
                            // if we succeed, delete the other entries in the common area
                            File.Delete(GarroNexDataFolders.Instance.CommonBiblesPath + archiveFileName);
                            // The recursive delete also removes any files extracted alongside the
                            // moved sqlite file.
                            Directory.Delete(GarroNexDataFolders.Instance.CommonBiblesPath + bibleName, true);
                        }
                        catch (Exception) {
                        }
                        // Only the first matching file is used; the loop stops whether or not the
                        // move succeeded.
                        break;
                    }

                }
         }

            else // trash the .zip file
            {
                // Without an extraction folder the zip is removed, so the next call starts again
                // with a fresh download.
                try
                {
                    File.Delete(GarroNexDataFolders.Instance.CommonBiblesPath + archiveFileName);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Remove directory at path 
        /// </summary>
        /// <param name="directoryPath">path to the directory</param>
        private void DeleteDirectory(string directoryPath)
        {
            // Files go first and subfolders are emptied recursively, so the final non-recursive
            // Directory.Delete finds an empty folder; any IO error propagates to the caller.
            string[] files = Directory.GetFiles(directoryPath);
            string[] dirs =  Directory.GetDirectories(directoryPath);

            foreach (string file in files)
            {
                File.Delete(file);
            }


            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }

            Directory.Delete(directoryPath, false);

        }


        /// <summary>
        /// Gather the list of items contained withing the bible directory
        /// </summary>
        /// <returns></returns>
        private string[] GetListOfBibleFiles()
        {
            // Returns full paths of every file under the common bibles folder, including those in
            // nested folders.
            string[] files = Directory.GetFiles(GarroNexDataFolders.Instance.CommonBiblesPath,
                "*", System.IO.SearchOption.AllDirectories);

            return files;
        }






          }
}
