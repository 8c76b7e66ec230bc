/*
 * Mirrors files between a client folder and a server folder in two phases. The update and
 * synchronize methods run UpdateDirectory, and UpdateSubDirectory when sub-folders are included,
 * to copy each filtered file that is missing from the target straight away. Files present on both
 * sides are only queued as MoveFileDetail entries in the client or server to-be-modified lists. A
 * caller then passes a chosen subset of those entries to CommitClientDirectoryChanges or
 * CommitServerDirectoryChanges, which overwrite the targets and record the paths in the modified
 * lists. Both phases report progress through FileCopyFinished, scaled by SetProgresBarValues, and
 * return Constants.Success or a message string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// structure to manage files
    /// </summary>
    public class MoveFileDetail
    {
        /// <summary>
        /// Bare file name; Source and Destination are folders, and committing joins each with this
        /// name. The class has no Equals override, so list lookups on it compare references.
        /// </summary>
        public string Name { get; set; }
        public string Source { get; set; }
        public string Destination { get; set; }
    }

    public class NetworkUtils
    {
        #region private variables

        /// <summary>
        /// Existing files whose client copy is to be overwritten from the server side.
        /// UpdateDirectory only appends to it, and AddFileInClientList rejects a second entry with
        /// the same name and destination folder.
        /// </summary>
        List<MoveFileDetail> lstClientFilesToBeModified = new List<MoveFileDetail>();
        List<MoveFileDetail> lstServerFilesToBeModified = new List<MoveFileDetail>();

        /// <summary>
        /// Full destination paths written by client commits, each path kept once even across
        /// repeated commits.
        /// </summary>
        List<string> lstClientFilesModified = new List<string>();
        List<string> lstServerFilesModified = new List<string>();
        /// <summary>
        /// Destination paths found missing in a target. UpdateDirectory appends to it on every call
        /// and uses its whole count as the progress total, so entries from earlier calls on this
        /// instance are counted too.
        /// </summary>
        List<string> lstNewFilesToCopy = new List<string>();

        private string errorCode = string.Empty;

        /// <summary>
        /// progressMaxValue is the full scale of the progress bar, progressStepvalue the amount to
        /// advance for this file, and message the status text.
        /// </summary>
        public delegate void FileCopyHandler(int progressMaxValue, int progressStepvalue, string message);
        private FileCopyHandler mh;

        #endregion

        #region Constructor

        /// <summary>
        /// Only the server path is set here; ClientDirectoryPath must be assigned before any update
        /// or commit, or the folder calls fail and the failure comes back as a message string.
        /// </summary>
        public NetworkUtils(string strServerDirectoryPath)
        {
            this.ServerDirectoryPath = strServerDirectoryPath;
        }

        #endregion

        public event FileCopyHandler FileCopyFinished
        {
            // Lock-free subscribe: combine the new handler with a snapshot of mh, and store the
            // result only if mh still equals that snapshot; otherwise retry with the value another
            // thread stored, so no concurrent subscription is lost.
            add { FileCopyHandler handler = mh; FileCopyHandler prev; do { prev = handler; FileCopyHandler check = (FileCopyHandler)Delegate.Combine(prev, value); handler = System.Threading.Interlocked.CompareExchange<FileCopyHandler>(ref mh, check, prev); } while (handler != prev); }
            // Same compare-and-swap retry as add, using Delegate.Remove.
            remove { FileCopyHandler handler = mh; FileCopyHandler prev; do { prev = handler; FileCopyHandler check = (FileCopyHandler)Delegate.Remove(prev, value); handler = System.Threading.Interlocked.CompareExchange<FileCopyHandler>(ref mh, check, prev); } while (handler != prev); }
        }

        #region Public Properties

        public string ServerDirectoryPath { get; set; }
        public string ClientDirectoryPath { get; set; }

        public string ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        public List<string> NewFilesToCopy
        {
            get
            {
                return this.lstNewFilesToCopy;
            }
        }
        /// <summary>
        /// The setter lets a caller swap in a fresh list, for example an empty one between runs;
        /// otherwise entries from every earlier update stay queued.
        /// </summary>
        public List<MoveFileDetail> ClientFilestobeModified
        {
            get
            {
                return this.lstClientFilesToBeModified;
            }
            set
            {
                this.lstClientFilesToBeModified = value;
            }
        }
        public List<MoveFileDetail> ServerFilestobeModified
        {
            get
            {
                return this.lstServerFilesToBeModified;
            }
            set
            {
                this.lstServerFilesToBeModified = value;
            }
        }


        public List<string> ClientFilesModified
        {
            get { return this.lstClientFilesModified; }

            set { this.lstClientFilesModified = value; }
        }

        public List<string> ServerFilesModified
        {
            get { return this.lstServerFilesModified; }

            set { this.lstServerFilesModified = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Method to update the files from server to client
        /// </summary>
        /// <param name="fileFilter">filter</param>
        /// <param name="replace">replace</param>
        /// <param name="includeSubDirectory">include subdirectory or not</param>
        /// <returns>message from updation</returns>
        public string UpdateClientDirectory(string fileFilter, bool replace, bool includeSubDirectory = false)
        {
            string strMsgDirMain;
            // Only the top-level folder's result is returned, because the sub-folder pass discards
            // each folder's message.
            strMsgDirMain = UpdateDirectory(ServerDirectoryPath, ClientDirectoryPath, Constants.dirClient, fileFilter, replace);

            if (includeSubDirectory)
            {
                var strSourceDir = new DirectoryInfo(ServerDirectoryPath);
                this.UpdateSubDirectory(strSourceDir, ClientDirectoryPath, Constants.dirClient, fileFilter, replace);
            }
            return strMsgDirMain;
        }

        /// <summary>
        /// Method to update the files from client to server
        /// </summary>
        /// <param name="fileFilter">filter</param>
        /// <param name="replace">replace</param>
        /// <param name="includeSubDirectory">include subdirectory or not</param>
        /// <returns></returns>
        public string UpdateServerDirectory(string fileFilter, bool replace, bool includeSubDirectory = false)
        {
            string strMsgDirMain;
            // Roles are swapped relative to UpdateClientDirectory. The client folder is the
            // source, and dirServer tells UpdateDirectory that the destination copy is the server
            // one when it pairs existing files for timestamp comparison.
            strMsgDirMain = UpdateDirectory(ClientDirectoryPath, ServerDirectoryPath, Constants.dirServer, fileFilter, replace);
            if (includeSubDirectory)
            {
                var strSourceDir = new DirectoryInfo(ClientDirectoryPath);
                UpdateSubDirectory(strSourceDir, ServerDirectoryPath, Constants.dirServer, fileFilter, replace);

            }
            return strMsgDirMain;
        }

        /// <summary>
        /// Method to synchronize client and server directory
        /// </summary>
        /// <param name="fileFilter">filter</param>
        /// <param name="replace">replace</param>
        /// <param name="includeSubdirectory">include subdir or not</param>
        /// <returns></returns>
        public string SynchronizeClientServerDirectory(string fileFilter, bool replace = false, bool includeSubdirectory = false)
        {
            string strMsgClient, strMsgServer;
            // Server-to-client runs first, so files it copies into the client already exist when
            // the client-to-server pass runs; there they are handled as existing files rather than
            // copied back as new.
            strMsgClient = UpdateDirectory(ServerDirectoryPath, ClientDirectoryPath, Constants.dirClient, fileFilter, replace);
            strMsgServer = UpdateDirectory(ClientDirectoryPath, ServerDirectoryPath, Constants.dirServer, fileFilter, replace);

            if (includeSubdirectory)
            {
                var serverSourceDir = new DirectoryInfo(ServerDirectoryPath);
                // Sub-folders are walked only after both top-level passes, in the same
                // server-then-client order.
                UpdateSubDirectory(serverSourceDir, ClientDirectoryPath, Constants.dirClient, fileFilter, replace);

                var clientSourceDir = new DirectoryInfo(ClientDirectoryPath);
                UpdateSubDirectory(clientSourceDir, ServerDirectoryPath, Constants.dirServer, fileFilter, replace);
            }


            // Success needs both top-level passes to succeed; failures inside sub-folders do not
            // affect this result.
            if (strMsgClient == Constants.Success
                && strMsgServer == Constants.Success)
            {
                return Constants.Success;
            }
            else
            {
                return "Client Message: " + strMsgClient + "\nServer Message: " + strMsgServer;
            }
        }


        /// <summary>
        /// Method to check if windows authorized user contains write permission to folder
        /// </summary>
        /// <param name="path">path</param>
        /// <returns>does windows authorized user contains write permission</returns>
        public bool HasWritePermissionOnDir(string path)
        {
            bool isWriteAllowed = false;
            bool isWriteDenied = false;

            // There is no catch here, so a missing or unreadable folder throws to the caller.
            var accessControlList = Directory.GetAccessControl(path);
            // Both explicit and inherited rules are returned, with their identities as security
            // identifiers.
            var accessRules = accessControlList.GetAccessRules(true, true, typeof(SecurityIdentifier));

            var username = WindowsIdentity.GetCurrent().Name;


            foreach (FileSystemAccessRule rule in accessRules)
            {
                // A rule counts only if its rights include every bit of FileSystemRights.Write; a
                // rule granting just part of it, such as AppendData alone, is skipped.
                if ((FileSystemRights.Write & rule.FileSystemRights)
                    != FileSystemRights.Write) continue;

                if (rule.AccessControlType == AccessControlType.Allow)
                    isWriteAllowed = true;
                else if (rule.AccessControlType == AccessControlType.Deny)
                    isWriteDenied = true;
            }

            // Any matching Deny outweighs any Allow, and with no matching rule at all the result
            // is false.
            return isWriteAllowed && !isWriteDenied;
        }

        /// <summary>
        /// Method to check if windows authorizer user contains read permission to folder
        /// </summary>
        /// <param name="path">path</param>
        /// <returns>does windows authorized user contains read permission</returns>
        public bool HasReadPermissionOnDir(string path)
        {
            // Any exception, such as a missing folder or a denied ACL read, yields false instead
            // of propagating.
            try
            {
                bool isWriteAllowed = false;
                bool isWriteDenied = false;

                var accessControlList = Directory.GetAccessControl(path);
                var accessRules = accessControlList.GetAccessRules(true, true, typeof(SecurityIdentifier));

                var username = WindowsIdentity.GetCurrent().Name;

                var currentUser = WindowsIdentity.GetCurrent();

                foreach (FileSystemAccessRule rule in accessRules)
                {
                    // Only rules naming the current user's SID or one of its groups, with every
                    // Read bit, are counted.
                    if (!(currentUser.User.Equals(rule.IdentityReference)
                          || (currentUser.Groups != null && currentUser.Groups.Contains(rule.IdentityReference)))
                        || (FileSystemRights.Read & rule.FileSystemRights)
                        != FileSystemRights.Read) continue;

                    if (rule.AccessControlType == AccessControlType.Allow)
                        isWriteAllowed = true;
                    else if (rule.AccessControlType == AccessControlType.Deny)
                        isWriteDenied = true;
                }

                // Read access needs at least one matching Allow rule and no matching Deny rule.
                return isWriteAllowed && !isWriteDenied;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Method to commit client files
        /// </summary>
        /// <param name="lstFilesToCommitOnClientDirectory">list of selected files</param>
        /// <returns></returns>
        public string CommitClientDirectoryChanges(List<MoveFileDetail> lstFilesToCommitOnClientDirectory)
        {
            try
            {
                // true marks the server-to-client direction, which labels messages "Client " and
                // records paths in ClientFilesModified.
                return CommitDirectroyChanges(lstFilesToCommitOnClientDirectory, true);
            }
            catch (Exception ex)
            {
                // CommitDirectroyChanges already turns its own exceptions into message text; this
                // catch only handles one that escapes it.
                return Constants.errFailure;
            }
        }




        /// <summary>
        /// Method to commit changes to server files
        /// </summary>
        /// <param name="lstFilesToCommitOnServerDirectory">selected files</param>
        /// <returns></returns>
        public string CommitServerDirectoryChanges(List<MoveFileDetail> lstFilesToCommitOnServerDirectory)
        {
            try
            {
                return CommitDirectroyChanges(lstFilesToCommitOnServerDirectory, false);
            }
            catch (Exception ex)
            {
                return Constants.errFailure;
            }
        }

        /// <summary>
        /// Method to fire an event if any file is copied successfully
        /// </summary>
        /// <param name="ProgressMaxValue">progressbar maximum value</param>
        /// <param name="ProgressStepvalue">progress bar increment value</param>
        /// <param name="Message">message to be updated</param>
        public void OnFileCopy(int ProgressMaxValue, int ProgressStepvalue, string Message)
        {
            // Handlers run synchronously on the copying thread between files, so a slow handler
            // delays the copy loop.
            if (this.mh != null)
            {
                mh(ProgressMaxValue, ProgressStepvalue, Message);
            } 
        }
        #endregion


        #region Private Methods


        /// <summary>
        /// Method to commit the changes to directory (client and server)
        /// </summary>
        /// <param name="lstFilestoCommit">list of files to commit</param>
        /// <param name="blServerToClient">is server to client or not</param>
        /// <returns></returns>
        private string CommitDirectroyChanges(List<MoveFileDetail> lstFilestoCommit, bool blServerToClient)
        {
            // Returned as-is only on paths that skip both the success assignment and the catch.
            string strMsg = Constants.errFailure;

            string strDirectoryName = "Client ";
            if (!blServerToClient)
            {
                strDirectoryName = "Server ";
            }

            try
            {
                int progressMaxValue = lstFilestoCommit.Count;
                int progressStepvalue = 1, totalProgressMaxValue = 100;
                double percentQuantity = 0;
                // With 4 entries this gives step 25, scale 100 and 25 percent per file, so the
                // messages read 25%, 50%, 75% and 100% with counts 1/4 to 4/4.
                this.SetProgresBarValues(ref progressStepvalue, ref totalProgressMaxValue, ref percentQuantity, progressMaxValue);
                int fileIndex = 0;
                foreach (var currFl in lstFilestoCommit)
                {
                    string fileName = currFl.Name;
                    string destFile = Path.Combine(currFl.Destination, fileName);
                    string sourceFile = Path.Combine(currFl.Source, fileName);

                    FileStream fs = null;
                    try
                    {
                        // An exclusive open works as an in-use probe. If another process holds the
                        // file, it is skipped without progress or recording and keeps its old
                        // contents.
                        fs = File.Open(destFile, FileMode.Open, FileAccess.Read, FileShare.None);
                    }
                    catch (Exception ex)
                    {
                        // file is not accessible, keep the old version and continue with the next one
                        continue;
                    }

                    if (fs != null)
                    {
                        fs.Dispose();
                    }

                    // Overwrites the destination with the source file of the same name.
                    File.Copy(sourceFile, destFile, true);

                    // fileIndex counts only files actually copied, so skipped files lower the
                    // reported percentage.
                    fileIndex++;
                    string strPercentCopied = "Update Status:" + string.Format("{0:0.##}", (percentQuantity * fileIndex)) + "% updated on " + strDirectoryName;
                    strPercentCopied += ":(" + fileIndex.ToString() + "/" + lstFilestoCommit.Count.ToString() + ")";

                    // The final file's step is multiplied by ten; if any file was skipped,
                    // fileIndex never reaches the count and this does not happen.
                    if (fileIndex >= lstFilestoCommit.Count)
                    {
                        progressStepvalue = progressStepvalue * 10;
                    }
                    this.OnFileCopy(totalProgressMaxValue, progressStepvalue, strPercentCopied);

                    // Paths are recorded only after a successful copy, and each path is kept once.
                    if (blServerToClient)
                    {
                        if (!lstClientFilesModified.Contains(destFile))
                            lstClientFilesModified.Add(destFile);
                    }
                    else
                    {
                        if (!lstServerFilesModified.Contains(destFile))
                            lstServerFilesModified.Add(destFile);
                    }
                }

                strMsg = Constants.Success;
            }
            catch (Exception ex)
            {
                // A failing copy stops the loop. Files copied before it stay copied and recorded,
                // and the exception text is returned in place of Success.
                return ex.Message;
            }
            return strMsg;
        }

        /// <summary>
        /// Method to check if specified directories exist with RW permissions
        /// </summary>
        /// <param name="strDirectoryType"></param>
        /// <returns></returns>
        private string CheckDirectories(string strDirectoryType)
        {
            string strMsg = Constants.Success;
            try
            {
                // Both folders must exist whatever direction is asked for, and the existence
                // checks run before any permission check.
                if (!Directory.Exists(ClientDirectoryPath))
                    return Constants.errClientDirectoryNotAvialable;

                if (!Directory.Exists(ServerDirectoryPath))
                    return Constants.errServerDirectoryNotAvialable;

                // A client-bound update needs read access on the server folder and write access on
                // the client folder; the first failing check decides the message.
                if (strDirectoryType == Constants.dirClient || strDirectoryType == Constants.dirClientandServer)
                {
                    if (!HasReadPermissionOnDir(ServerDirectoryPath))
                        return Constants.errServerDirectoryReadProtected;
                    if (!HasWritePermissionOnDir(ClientDirectoryPath))
                        return Constants.errClientDirectoryWriteProtected;
                }

                // The server direction mirrors this, with read on the client folder and write on
                // the server folder; Both runs the client checks first, then these.
                if (strDirectoryType == Constants.dirServer || strDirectoryType == Constants.dirClientandServer)
                {
                    if (!HasReadPermissionOnDir(ClientDirectoryPath))
                        return Constants.errClientDirectoryReadProtected;
                    if (!HasWritePermissionOnDir(ServerDirectoryPath))
                        return Constants.errServerDirectoryWriteProtected;
                }
            }
            catch (Exception ex)
            {
                // An exception from the write-permission check on a missing or unreadable folder
                // ends up here as errFailure.
                return Constants.errFailure;
            }
            return (strMsg);
        }


        /// <summary>
        /// Method to update the changes to sub directories
        /// </summary>
        /// <param name="sourceDir">source directory</param>
        /// <param name="targetDir">target directory</param>
        /// <param name="directoryName">directory name</param>
        /// <param name="fileFilter">filter</param>
        /// <param name="replace">replace</param>
        private void UpdateSubDirectory(DirectoryInfo sourceDir, string targetDir, string directoryName, string fileFilter, bool replace)
        {
            // A missing source root leaves the target untouched.
            if (!sourceDir.Exists)
            {
                return;
            }
            DirectoryInfo[] subdirs = sourceDir.GetDirectories();
            foreach (DirectoryInfo subdir in subdirs)
            {
                // The target mirrors the relative path, so source Server\A\B maps to Client\A\B.
                // UpdateDirectory creates that folder, and its result message is discarded.
                string strMsgDir = UpdateDirectory(subdir.FullName, Path.Combine(targetDir, subdir.Name), directoryName, fileFilter, replace);
                // Depth-first: each sub-folder's own files are handled before its children.
                UpdateSubDirectory(subdir, Path.Combine(targetDir, subdir.Name), directoryName, fileFilter, replace);
            }
        }


        /// <summary>
        /// Method to update the changes to main directory 
        /// </summary>
        /// <param name="strSourceDir">source directory</param>
        /// <param name="strDestinationDir">target directory</param>
        /// <param name="strDirName">directory name</param>
        /// <param name="filter">filter</param>
        /// <param name="replace">replace</param>
        /// <returns>result message</returns>
        private string UpdateDirectory(string strSourceDir, string strDestinationDir, string strDirName, string filter, bool replace)
        {
            string strMsg = Constants.errFailure;
            object thisLock = new object();

            try
            {
                // A missing source folder counts as success, with nothing copied or queued.
                if (!Directory.Exists(strSourceDir))
                {
                    return Constants.Success;
                }

                // Creates the target when absent, so the target listing below cannot fail on a
                // missing folder; it has no effect if the folder exists.
                Directory.CreateDirectory(strDestinationDir);

                // Entries are ';'-separated and compared lower-case, so ".PRO;Notes.txt" becomes
                // ".pro" and "notes.txt". An entry only matches with its leading dot, because
                // Path.GetExtension includes it.
                string[] arrFilter = filter.Split(';');
                for (int i = 0; i < arrFilter.Length; i++)
                {
                    arrFilter[i] = arrFilter[i].ToLower();
                }

                List<string> AllItems = new List<string>();
                // A file is kept if its lower-cased extension or its whole lower-cased name is a
                // filter entry: "Song.Pro" matches ".pro", and "notes.txt" matches by name.
                IEnumerable<string> files = Directory.GetFiles(strSourceDir, "*.*").Where(o => arrFilter.Contains(Path.GetExtension(o).ToLower())
                                                                                            || arrFilter.Contains(Path.GetFileName(o).ToLower()));
                AllItems.AddRange(files);


                List<string> AllDestinationItems = new List<string>();
                files = Directory.GetFiles(strDestinationDir, "*.*").Where(o => arrFilter.Contains(Path.GetExtension(o).ToLower())
                                                                                            || arrFilter.Contains(Path.GetFileName(o).ToLower()));
                AllDestinationItems.AddRange(files);

                // First pass only collects the missing targets, so the progress total is known
                // before any copy starts.
                foreach (var currentFilePath in AllItems)
                {
                    var fileName = Path.GetFileName(currentFilePath);
                    var destinationFilePath = Path.Combine(strDestinationDir, fileName);
                    var sourceFilePath = Path.Combine(strSourceDir, fileName);

                    //// If file not exsist acc. to strDestinationDir then -
                    //// - Add to new file list
                    if (!File.Exists(destinationFilePath))
                    {
                        this.lstNewFilesToCopy.Add(destinationFilePath);
                    }
                }

                //// start copy of all new files
                int progressMaxValue = this.lstNewFilesToCopy.Count;
                // Defaults are 1 and 100; SetProgresBarValues replaces them when the count is
                // above zero.
                int progressStepvalue = 1, totalProgressMaxValue = 100;
                double percentQuantity = 0;
                this.SetProgresBarValues(ref progressStepvalue, ref totalProgressMaxValue, ref percentQuantity, progressMaxValue);
                int fileIndex = 0;
                foreach (var filePath in AllItems)
                {
                    var fileName = Path.GetFileName(filePath);
                    var destinationFilePath = Path.Combine(strDestinationDir, fileName);
                    var sourceFilePath = Path.Combine(strSourceDir, fileName);


                    // Missing files are copied now; files present on both sides are only queued,
                    // to be overwritten later by a commit.
                    if (!File.Exists(destinationFilePath))
                    {
                        fileIndex++;
                        string strPercentCopied = strDirName + " copy status:" + string.Format("{0:0.##}", (percentQuantity * fileIndex)) + "% copied";
                        strPercentCopied += ":(" + fileIndex.ToString() + "/" + this.lstNewFilesToCopy.Count.ToString() + ")";

                        // The last new file's step is multiplied by ten. Because the total
                        // includes entries from earlier calls, a later call may never reach it.
                        if (fileIndex >= this.lstNewFilesToCopy.Count)
                        {
                            progressStepvalue = progressStepvalue * 10;
                        }

                        // Progress is raised before the copy, so the message for a file appears
                        // even if its copy then throws.
                        this.OnFileCopy(totalProgressMaxValue, progressStepvalue, strPercentCopied);

                        // Overwrite is allowed, so a file created between the existence check and
                        // the copy does not cause an error.
                        File.Copy(sourceFilePath, destinationFilePath, true);
                    }
                    else
                    {

                        //// Check for duplicates in client and server then add them to the list of files to be modified.
                        var ClientfileDestinationFilePath = strDirName == Constants.dirClient ? destinationFilePath : sourceFilePath;
                        // With the line above, ClientfileDestinationFilePath always names the
                        // client-side copy and ServerfileDestinationFilePath the server-side copy.
                        // For a dirClient pass the destination is the client copy; otherwise the
                        // source is.
                        var ServerfileDestinationFilePath = strDirName == Constants.dirClient ? sourceFilePath : destinationFilePath;
                        // In replace mode the source side always wins, whatever the timestamps.
                        if (replace)
                        {
                            // The queue is picked by which root the destination path starts with,
                            // and the client root is tested first. A destination under neither
                            // root is not queued.
                            if (destinationFilePath.StartsWith(ClientDirectoryPath))
                            {
                                AddFileInClientList(fileName, strSourceDir, strDestinationDir);

                            }
                            else if (destinationFilePath.StartsWith(ServerDirectoryPath))
                            {
                                AddFileInServerList(fileName, strSourceDir, strDestinationDir);

                            }
                        }
                        else
                        {
                            // Without replace the newer last-write time wins. A newer client copy
                            // is queued for the server with the client folder as source; equal
                            // times queue nothing.
                            if (File.GetLastWriteTime(ClientfileDestinationFilePath) > File.GetLastWriteTime(ServerfileDestinationFilePath))
                            {
                                AddFileInServerList(fileName, Path.GetDirectoryName(ClientfileDestinationFilePath), Path.GetDirectoryName(ServerfileDestinationFilePath));
                            }
                            else if (File.GetLastWriteTime(ClientfileDestinationFilePath) < File.GetLastWriteTime(ServerfileDestinationFilePath))
                            {
                                // A newer server copy is queued to overwrite the client copy, with
                                // the server folder as source.
                                AddFileInClientList(fileName, Path.GetDirectoryName(ServerfileDestinationFilePath), Path.GetDirectoryName(ClientfileDestinationFilePath));
                            }
                        }
                    }
                }

                // Reached only when the whole folder is processed; copies and queued entries made
                // before an exception are kept.
                strMsg = Constants.Success;
            }
            catch (Exception ex)
            {
                // The exception text becomes the result, which callers compare against
                // Constants.Success.
                return ex.Message;
            }
            return strMsg;
        }

        /// <summary>
        /// Method to add file in server list
        /// </summary>
        /// <param name="fileName">filename</param>
        /// <param name="source">source file path</param>
        /// <param name="destination">destination file path</param>
        void AddFileInServerList(string fileName, string source, string destination)
        {
            // Deduplicated by file name and destination folder, so the same name in two subfolders
            // is kept for each.
            if (ServerFilestobeModified.Any(fl => fl.Name.Equals(fileName) && string.Equals(fl.Destination, destination)))
                return;
            MoveFileDetail moveFileDetail = new MoveFileDetail();
            moveFileDetail.Name = fileName;
            moveFileDetail.Source = source;
            moveFileDetail.Destination = destination;
            if (!ServerFilestobeModified.Contains(moveFileDetail))
                ServerFilestobeModified.Add(moveFileDetail);
        }


        /// <summary>
        /// Method to add file in client list
        /// </summary>
        /// <param name="fileName">filename</param>
        /// <param name="source">source file path</param>
        /// <param name="destination">destination file path</param>
        void AddFileInClientList(string fileName, string source, string destination)
        {
            // Same key as the server list, file name plus destination folder. When the key is
            // already queued, the first entry's source is kept and the new one is ignored.
            if (ClientFilestobeModified.Any(fl => fl.Name.Equals(fileName) && string.Equals(fl.Destination, destination)))
                return;

            MoveFileDetail moveFileDetail = new MoveFileDetail();
            moveFileDetail.Name = fileName;
            moveFileDetail.Source = source;
            moveFileDetail.Destination = destination;
            if (!ClientFilestobeModified.Contains(moveFileDetail))
                ClientFilestobeModified.Add(moveFileDetail);
        }

        /// <summary>
        /// Method to Set Progress bar values
        /// </summary>
        /// <param name="intStepValue">step value</param>
        /// <param name="intProgressMaxValue">progressbar maximum value</param>
        /// <param name="dblPercentQuantity">percentage quantity</param>
        /// <param name="intCountFiles">number of files</param>
        private void SetProgresBarValues(ref int intStepValue, ref int intProgressMaxValue, ref double dblPercentQuantity, int intCountFiles)
        {
            // Percent of the total that each file represents, such as 25 for 4 files. With 0 files
            // the division is by 0.0, and the checks below are skipped, so the caller's defaults
            // stay.
            dblPercentQuantity = (100 / ((double)intCountFiles));
            try
            {
                if (intCountFiles > 0)
                {
                    // Integer division: 3 files give step 33 on a scale of 100.
                    intStepValue = 100 / intCountFiles;

                    // Below one percent per file, that is above 100 files, the scale grows. Each
                    // later test uses the same unchanged percentage, so all four branches run in
                    // turn. For example, 250 files end at scale 5000 with step 20, and 101 files
                    // at 5000 with step 49.
                    if (Math.Round(dblPercentQuantity, 2) < Math.Round(1.0, 2))
                    {
                        intStepValue = 500 / intCountFiles;
                        intProgressMaxValue = 500;
                    }

                    // Always true whenever the test above was true, since dblPercentQuantity is
                    // not changed between them.
                    if (Math.Round(dblPercentQuantity, 2) < Math.Round(1.0, 2))
                    {
                        intStepValue = 1000 / intCountFiles;
                        intProgressMaxValue = 1000;
                    }

                    if (Math.Round(dblPercentQuantity, 2) < Math.Round(1.0, 2))
                    {
                        intStepValue = 2000 / intCountFiles;
                        intProgressMaxValue = 2000;
                    }

                    // The last branch fixes the final scale at 5000 for every count above 100.
                    if (Math.Round(dblPercentQuantity, 2) < Math.Round(1.0, 2))
                    {
                        intStepValue = 5000 / intCountFiles;
                        intProgressMaxValue = 5000;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion
    }
}
