/*
 * Imports ProPresenter templates into the templates folder, either from one zipped bundle or from
 * a list of bundle and template files, on a BackgroundWorker with a progress display. Each
 * worker's DoWork reaches ImportTemplateBundle or ImportTemplate. These compute a target path in
 * _filePath and, on a name clash, run ShowFileDialog on the UI thread, whose choice sets
 * _applyToAll, IsUseExisting and _addNewVersionName. Those fields live on the instance and carry
 * over between files and calls, so an "apply to all" choice keeps steering later clashes without
 * asking again. Bundles also extract their other entries to the template images folder and repoint
 * each template's image and video sources there.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;
using Ionic.Crc;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Threading;

namespace ProPresenter.UI.Plugin
{
    public class RVImportTemplateManager
    {
        #region Fields
        /// <summary>
        /// Source path that ImportTemplateBundle opens instead of taking a parameter, so it must be
        /// set before that method runs.
        /// </summary>
        private string _path;
        /// <summary>
        /// Target path of the file being written, shared with the dialogs: ShowFileDialog shows it,
        /// and the rename or replace choice may change it before the write.
        /// </summary>
        private string _filePath;
        /// <summary>
        /// Once true, later clashes skip the dialog and reuse whatever IsUseExisting and
        /// _addNewVersionName were last set to; only a new dialog choice changes it.
        /// </summary>
        private bool _applyToAll;
        private bool _isUseExisting;
        /// <summary>
        /// Set by the keep-both choice; makes the importer write under a numbered name instead of
        /// over the existing file.
        /// </summary>
        private bool _addNewVersionName;
        #endregion
        #region Properties
        /// <summary>
        /// True after the use-existing choice; clashing files are then skipped rather than written.
        /// </summary>
        public bool IsUseExisting
        {
            get { return _isUseExisting; }
            set { _isUseExisting = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Treats the path as a bundle, because bgWorker_DoWork always calls ImportTemplateBundle.
        /// The pop-up target is set before ShowProgress so the display anchors to the main window's
        /// toolbar.
        /// </summary>
        public void Import(string Path)
        {
            _path = Path;

            BackgroundWorker bgWorker = new BackgroundWorker();
            bgWorker.WorkerReportsProgress = true;
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);

            IRVSession currentSession = Thread.CurrentPrincipal as IRVSession;
            RVProgressPopUp.PopUpTarget = ((ProPresenterLayout)currentSession.MainWindow).ToolbarGrid as System.Windows.UIElement;
            bgWorker.RunWorkerAsync();
            RVProgressPopUp.ShowProgress(bgWorker, RVImportTemplateResources.CAPTION_IMPORTINGTEMPLATE);
        }
        /// <summary>
        /// The whole list goes to fileImporter_DoWork, which picks bundle or single-template import
        /// per file by extension; the completed handler then unhooks and disposes this worker.
        /// </summary>
        public void Import(IEnumerable<string> filesToImport)
        {
            BackgroundWorker fileImporterWorker = new BackgroundWorker();
            fileImporterWorker.WorkerReportsProgress = true;
            fileImporterWorker.WorkerSupportsCancellation = true;
            fileImporterWorker.DoWork += new DoWorkEventHandler(fileImporter_DoWork);
            fileImporterWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(fileImporter_RunWorkerCompleted);

            fileImporterWorker.RunWorkerAsync(filesToImport);
            RVUIServices.ShowProgress(fileImporterWorker, string.Empty);
        }
        private delegate bool ShowFileDialogDelegate();
        /// <summary>
        /// Runs on the UI thread through Dispatcher.Invoke and clears the choice flags before
        /// asking. Returns true when the current file must be skipped: use-existing, a dismissed
        /// dialog, or a cancelled rename.
        /// </summary>
        private bool ShowFileDialog()
        {
            bool requestCancel = false;
            _addNewVersionName = false;
            IsUseExisting = false;
            RVRenameReplaceWindow window = new RVRenameReplaceWindow();
            window.OldFile = _filePath;
            window.ShowDialog();

            switch (window.Result)
            {
                case RVRenameReplaceResult.NewName:
                    // The rename dialog may replace _filePath and returns true (skip) only when
                    // not confirmed; a rename never applies to all because each new name fits one
                    // file.
                    requestCancel = RenameFileDialog();
                    _applyToAll = false;
                    break;
                case RVRenameReplaceResult.Replace:
                    // Both choice flags stay false here, so the later write overwrites the
                    // existing file.
                    _filePath = window.OldFile;
                    _applyToAll = window.IsApplyToAll;
                    break;
                case RVRenameReplaceResult.KeepBoth:
                    _applyToAll = window.IsApplyToAll;
                    _addNewVersionName = true;
                    break;
                case RVRenameReplaceResult.UseExisting:
                    requestCancel = true;
                    _applyToAll = window.IsApplyToAll;
                    // Also skips later clashing files when applied to all, until the next choice.
                    IsUseExisting = true;
                    break;
                default:
                    requestCancel = true;
                    break;
            }
            return requestCancel;
        }

        /// <summary>
        /// Walks every zip entry: .pro6template and .pro5template entries (matched
        /// case-insensitively) go to TemplatesPath, and any other entry with an extension goes to
        /// TemplateImagesPath; directories and entries without an extension are ignored.
        /// </summary>
        private void ImportTemplateBundle()
        {
            List<string> importedTemplates = new List<string>();

            using (var zipfile = new ZipFile(_path, Encoding.UTF8))
            {
                IEnumerator<ZipEntry> fileEnumerer = zipfile.GetEnumerator();
                // Becomes true once any template entry clashes with an existing file and is not
                // skipped, including clashes settled silently by apply-to-all; passed on to
                // AddTemplateGroups.
                bool bReplace = false;
                while (fileEnumerer.MoveNext())
                {
                    ZipEntry ZipFile = fileEnumerer.Current;
                    if (!ZipFile.IsDirectory)
                    {
                        string finalExtention = Path.GetExtension(ZipFile.FileName);
                        if (!string.IsNullOrEmpty(finalExtention))
                        {
                            if (string.Compare(finalExtention, ".pro6template", true) == 0 || string.Compare(finalExtention, ".pro5template", true) == 0)
                            {
                                _filePath = Path.Combine(Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, System.IO.Path.GetFileName(ZipFile.FileName)));
                                if (File.Exists(_filePath))
                                {
                                    // Invoke blocks this worker thread until the dialog closes; a
                                    // true result skips this entry.
                                    if (!_applyToAll && (bool)System.Windows.Application.Current.Dispatcher.Invoke(new ShowFileDialogDelegate(ShowFileDialog)))
                                        continue;
                                    bReplace = true;
                                }
                                // Reached with apply-to-all after a use-existing choice, when no
                                // dialog ran for this entry.
                                if (IsUseExisting && File.Exists(_filePath))
                                    continue;

                                if (_addNewVersionName && File.Exists(_filePath))
                                {
                                    // Only existing names with the .pro6template extension are
                                    // collected, so numbering sees those alone even for a
                                    // .pro5template entry.
                                    List<string> currentFiles = new List<string>();
                                    DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(_filePath));

                                    foreach (FileInfo file in dir.GetFiles(string.Format("*{0}", RVFileExtensions.PRO6TEMPLATE)))
                                    {
                                        string fileName = Path.GetFileNameWithoutExtension(file.Name);
                                        currentFiles.Add(fileName);
                                    }
                                    // Example: existing "Intro" and "Intro 1" give " 2", so the
                                    // entry is written as "Intro 2" with the entry's own
                                    // extension.
                                    var appendinfo = numbering(currentFiles, _filePath);
                                    var name = Path.GetFileNameWithoutExtension(_filePath);
                                    var newName = Path.Combine(Path.GetDirectoryName(_filePath), name + appendinfo + Path.GetExtension(_filePath));
                                    _filePath = newName;
                                }
                                // File.Create truncates an existing file, which is how the replace
                                // and apply-to-all paths overwrite.
                                using (FileStream writer = File.Create(_filePath))
                                {
                                    using (CrcCalculatorStream stream = ZipFile.OpenReader())
                                    {
                                        stream.CopyTo(writer);
                                    }
                                    writer.Close();
                                }
                                // The written template is read back as XML so its media references
                                // can be pointed at the folder where this bundle's media entries
                                // are extracted.
                                using (FileStream fs = File.OpenRead(_filePath))
                                {
                                    XDocument doc = XDocument.Load(fs);
                                    fs.Close();

                                    // Only image elements whose displayName is exactly
                                    // "ImageElement" are rewritten; the source keeps just its file
                                    // name, joined to TemplateImagesPath and serialized again.
                                    List<XElement> elements = doc.Descendants("RVImageElement").Where(arg => arg.Attribute("displayName").Value == "ImageElement").ToList<XElement>();
                                    foreach (XElement element in elements)
                                    {
                                        string path = RVSerializerHelper.DeserializeFilePath(element.Attribute("source").Value);
                                        string newpath = Path.Combine(GarroNexDataFolders.Instance.TemplateImagesPath, System.IO.Path.GetFileName(path));
                                        element.Attribute("source").Value = RVSerializerHelper.SerializeFilePath(newpath);

                                    }

                                    // Video sources get the same treatment and land in the same
                                    // images folder as pictures.
                                    List<XElement> VedioElements = doc.Descendants("RVVideoElement").Where(arg => arg.Attribute("displayName").Value == "VideoElement").ToList<XElement>();
                                    foreach (XElement videoElement in VedioElements)
                                    {
                                        string path = RVSerializerHelper.DeserializeFilePath(videoElement.Attribute("source").Value);
                                        string newpath = Path.Combine(GarroNexDataFolders.Instance.TemplateImagesPath, System.IO.Path.GetFileName(path));
                                        videoElement.Attribute("source").Value = RVSerializerHelper.SerializeFilePath(newpath);
                                    }
                                    // Saving overwrites the freshly extracted file with the
                                    // rewritten document.
                                    doc.Save(_filePath);
                                }
                                importedTemplates.Add(_filePath);
                            }
                            else if(!string.IsNullOrEmpty(finalExtention))
                            {
                                // Media and other entries overwrite any same-named file in
                                // TemplateImagesPath without asking.
                                _filePath = Path.Combine(Path.Combine(GarroNexDataFolders.Instance.TemplateImagesPath, System.IO.Path.GetFileName(ZipFile.FileName)));
                                using (FileStream writer = File.Create(_filePath))
                                {
                                    using (CrcCalculatorStream stream = ZipFile.OpenReader())
                                    {
                                        stream.CopyTo(writer);
                                    }
                                    writer.Close();
                                }
                            }
                        }
                    }
                }
                // Skipped only when use-existing is in force and no template was written;
                // otherwise the groups are added on the UI thread, even with an empty list.
                if(!IsUseExisting || importedTemplates.Count > 0) RVBOHelper.DispatchIfRequired(()=>RVTemplateDocument.AddTemplateGroups(importedTemplates, bReplace));
            }
        }

        /// <summary>
        /// Copies one template file into TemplatesPath with the same clash handling as bundles, but
        /// without rewriting media sources, then loads it on the UI thread. A source path that does
        /// not exist is ignored without notice.
        /// </summary>
        private void ImportTemplate(String fileToImport)
        {
            if (File.Exists(fileToImport))
            {
                _filePath = Path.Combine(Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, System.IO.Path.GetFileName(fileToImport)));
                if (File.Exists(_filePath) && !_applyToAll) 
                    if((bool)System.Windows.Application.Current.Dispatcher.Invoke(new ShowFileDialogDelegate(ShowFileDialog))) return;
                // With apply-to-all after use-existing no dialog runs, so this flag alone decides
                // the skip.
                bool skip = IsUseExisting && File.Exists(_filePath);

                if (!skip)
                {
                    if (_addNewVersionName && File.Exists(_filePath))
                    {
                        List<string> currentFiles = new List<string>();
                        DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(_filePath));

                        foreach (FileInfo file in dir.GetFiles(string.Format("*{0}", RVFileExtensions.PRO6TEMPLATE)))
                        {
                            string fileName = Path.GetFileNameWithoutExtension(file.Name);
                            currentFiles.Add(fileName);
                        }
                        var appendinfo = numbering(currentFiles, _filePath);
                        var name = Path.GetFileNameWithoutExtension(_filePath);
                        var newName = Path.Combine(Path.GetDirectoryName(_filePath), name + appendinfo + Path.GetExtension(_filePath));
                        _filePath = newName;
                    }
                    // Overwrite is allowed, which is what lets the replace choice write over the
                    // existing file.
                    File.Copy(fileToImport, _filePath, true);
                }
                if (!skip)
                    RVBOHelper.DispatchIfRequired(() => 
                    {
                        RVTemplateDocument.LoadTemplate(_filePath, true);
                    }
                    );
            }
        }
        /// <summary>
        /// Returns the suffix " N" for the lowest N whose candidate is absent from currentFiles,
        /// where N 0 is the bare name and N above 0 is "name N"; callers append it to the name. If
        /// the bare name itself is absent, i never leaves 0 and the result is " 0".
        /// </summary>
        public static string numbering(List<string> currentFiles, string filePath)
        {
            string name = Path.GetFileNameWithoutExtension(filePath);
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i != Int32.MaxValue)
            {
                sb = new StringBuilder(name);
                if (i != 0)
                {
                    sb.Append(" ");
                    sb.Append(i);
                }
                if (!ContainsFile(sb.ToString(), currentFiles))
                {
                    break;
                }
                if (ContainsFile(sb.ToString(), currentFiles))
                {
                    ++i;
                }
                sb.Clear();
            }
            string appendname = " " + i.ToString();
            return appendname;
        }

        /// <summary>
        /// Linear scan with case-sensitive, ordinal equality; a null list counts as not containing
        /// the name.
        /// </summary>
        public static bool ContainsFile(string fileName, List<string> File)
        {
            bool containsFile = false;
            var fileList = File;
            if (fileList != null)
            {
                foreach (string file in fileList)
                {
                    if (file.Equals(fileName))
                    {
                        containsFile = true;
                        break;
                    }
                }
            }
            return containsFile;
        }
        /// <summary>
        /// Files are handled in order, and _path is set first because ImportTemplateBundle reads
        /// it. A file that is neither a bundle nor a template gets its progress message and nothing
        /// else.
        /// </summary>
        private void fileImporter_DoWork(Object sender, DoWorkEventArgs e)
        {
            IEnumerable<string> filesUrl = e.Argument as IEnumerable<string>;
            BackgroundWorker bgWorker = sender as BackgroundWorker;

            foreach (var file in filesUrl)
            {
                _path = file;
                // Progress stays at 0; only the message changes per file.
                string bgText = String.Format(Thread.CurrentThread.CurrentCulture, RVImportTemplateResources.MSG_PROCESSING, RVBOHelper.GetDressedNameFromPath(file));
                bgWorker.ReportProgress(0, bgText);

                if (RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO6TEMPLATE_BUNDLE) || RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO5TEMPLATE_BUNDLE))
                {
                    this.ImportTemplateBundle();
                }
                else if (RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO6TEMPLATE) || RVFilePath.ExtensionMatches(file, RVFileExtensions.PRO5TEMPLATE))
                {
                    this.ImportTemplate(file);
                }
            }
        }
        private void fileImporter_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            BackgroundWorker bgWorker = sender as BackgroundWorker;
            // Removing fresh delegate instances works because delegate equality compares target
            // and method.
            bgWorker.DoWork -= new DoWorkEventHandler(fileImporter_DoWork);
            bgWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(fileImporter_RunWorkerCompleted);

            bgWorker.Dispose();
            bgWorker = null;
        }

        /// <summary>
        /// Returns false (go on) with _filePath set to the chosen path when the dialog is
        /// confirmed, and true (skip) when it closes any other way.
        /// </summary>
        private bool RenameFileDialog()
        {
            RVNewTemplateWindow dlg = new RVNewTemplateWindow();
            dlg.OldFilePath = _filePath;
            if (dlg.ShowDialog() == true)
            {
                _filePath = dlg.NewFilePath;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reports 100 at once, so the pop-up shows the caption rather than tracking real progress.
        /// </summary>
        void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bgWorker = sender as BackgroundWorker;
            bgWorker.ReportProgress(100, RVImportTemplateResources.CAPTION_IMPORTINGTEMPLATE);
            ImportTemplateBundle();
        }
        #endregion
    }
}
