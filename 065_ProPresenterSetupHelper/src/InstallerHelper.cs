/*
 * Custom installer actions for a Windows Installer setup, run by the installer framework in its
 * fixed order: before install, install, after install, commit, uninstall, after uninstall. Before
 * install, it removes legacy uninstall shortcuts; after install, it creates a new uninstall
 * shortcut and a per-user startup entry; at commit, it registers COM and DirectShow components,
 * adjusts the .zip association and creates a shared data folder. Uninstall reverses the shortcut,
 * registry and startup changes. Setup values come from Context.Parameters through GetParameter,
 * and TargetDir and ProPresenterGroupPath are cached after their first non-empty read. Almost
 * every step swallows its own exceptions, so a failed step does not roll back the whole setup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Text;
using IWshRuntimeLibrary;
using Microsoft.Win32;

namespace ProPresenter.SetupHelper
{
    /// <summary>
    /// RunInstaller(true) lets the setup's custom action host find and run this class.
    /// </summary>
    [System.ComponentModel.RunInstaller(true), FileIOPermission(SecurityAction.Demand, Unrestricted = true)]
    public class InstallerHelper : Installer
    {
        /// <summary>
        /// Name of the Start menu folder that GetProPresenterGroupPath appends to the Programs
        /// folder.
        /// </summary>
        private const string PROPRESENTER_GROUP_NAME = "ProPresenter 5";
        private const string UNINSTALL_LINK = "Uninstall.lnk";

        /// <summary>
        /// Keys into Context.Parameters; any non-empty AllUsers value selects the common Programs
        /// folder instead of the current user's.
        /// </summary>
        private const string PARAM_ALLUSERS = "AllUsers";
        private const string PARAM_TARGETDIR = "TargetDir";

        private const string CLOUD_SYNC_APP = "CloudSyncApp.exe";
        /// <summary>
        /// The same Run value name is used both to add and to remove the startup entry.
        /// </summary>
        private const string CLOUD_REG_KEY = "Cloud Sync Application";

        /// <summary>
        /// Lazily filled by the properties below and reused by later calls on the same instance.
        /// </summary>
        private string _proPresenterGroupPath;
        private string _targetDir;

        private const int CSIDL_COMMON_STARTMENU = 0x16;
        private const int CSIDL_COMMON_PROGRAMS = 0x17;

        [DllImport("shell32.dll")]
        static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, [Out] StringBuilder lpszPath, int nFolder, bool fCreate);

        /// <summary>
        /// Legacy shortcuts are cleared before the new files are laid down.
        /// </summary>
        protected override void OnBeforeInstall(IDictionary savedState)
        {
            base.OnBeforeInstall(savedState);
            DeleteOldShortcuts();
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            ShowDebugInfo();
        }

        /// <summary>
        /// Runs only after every Install step has succeeded, so the shortcut target and the startup
        /// executable already exist.
        /// </summary>
        protected override void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
            CreateShortcuts();
            SetCloudSyncAppAsStartupApplication();
        }

        private void FixWPFWebBrowserRegistryBug()
        {
        }

        /// <summary>
        /// Adds the sync executable under HKCU Run for the user running the setup, but only if the
        /// file was installed. For example, TargetDir "C:\App\" becomes "C:\App\CloudSyncApp.exe".
        /// Any failure is ignored so that it cannot abort the setup.
        /// </summary>
        private void SetCloudSyncAppAsStartupApplication()
        {
            try
            {               
                var appLocation = Path.Combine(TargetDir.TrimEnd(Path.DirectorySeparatorChar), CLOUD_SYNC_APP);
                if (File.Exists(appLocation))
                {
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    if (rk != null)
                    {
                        rk.SetValue(CLOUD_REG_KEY, appLocation);
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Removes the Run value written by SetCloudSyncAppAsStartupApplication when TargetDir is
        /// known. If the value is already gone, DeleteValue throws, and the catch swallows it.
        /// </summary>
        private void RemoveCloudSyncAppFromStartupApplications()
        {
            try
            {
                var appLocation = Path.Combine(TargetDir.TrimEnd(Path.DirectorySeparatorChar), CLOUD_SYNC_APP);
                if (!string.IsNullOrEmpty(TargetDir))
                {
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    if (rk != null)
                    {
                        rk.DeleteValue(CLOUD_REG_KEY);
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Registration work is done at commit, after the install has succeeded. Each called step
        /// catches its own errors, so one failure does not stop the rest.
        /// </summary>
        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
            RegisterQuartz();
            RegisterBrowser();
            RegisterQTSource();
            CreateBiblesDirectory();
            FixWPFWebBrowserRegistryBug();
        }

        /// <summary>
        /// Unregisters the system DirectShow library and waits for that to finish, then starts the
        /// re-registration without waiting for it. Both regsvr32 runs are silent (/s).
        /// </summary>
        private static void RegisterQuartz()
        {
            try
            {
                var unregisterProcess = System.Diagnostics.Process.Start("regsvr32.exe", "/s /u " + "%WINDIR%\\system32\\quartz.dll");
                unregisterProcess.WaitForExit();
                System.Diagnostics.Process.Start("regsvr32.exe", "/s " + "%WINDIR%\\system32\\quartz.dll");
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// ChangeZipFileAssociation runs inside this try, so its registry errors are swallowed here
        /// too. The regsvr32 process is not awaited.
        /// </summary>
        private void RegisterBrowser()
        {
            try
            {
                var registerBrowserProcess = System.Diagnostics.Process.Start("regsvr32.exe", "/s " + "\"" + Path.Combine(TargetDir, "csExWBDLMan.dll") + "\"");
                ChangeZipFileAssociation();

            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Waits for regsvr32 to finish before rundll32 calls the same DLL's
        /// RunDLL_QTRegisterExtensions export with the listed media extensions. After that, three
        /// decoder options are written under HKCU as DWORD 1. CreateSubKey opens the key or creates
        /// it.
        /// </summary>
        private void RegisterQTSource()
        {
            try
            {
                var qtsourcePXTProcess = System.Diagnostics.Process.Start("regsvr32.exe", "/s " + "\"" + Path.Combine(TargetDir, "QTSourcePXT.dll") + "\"");
                qtsourcePXTProcess.WaitForExit();

                System.Diagnostics.Process.Start("rundll32.exe", "\"" + Path.Combine(TargetDir, "QTSourcePXT.dll") + "\"" + " " + "RunDLL_QTRegisterExtensions" + " " + ".mov;.m4v;.qt;.mp4;.mv4;.3gp;.3g2;.3gp2;.m2v;.m4a");
                var regKey = Registry.CurrentUser.CreateSubKey(@"Software\MediaLooks\QTSource");
                regKey.SetValue("No Blank Frames", "1", RegistryValueKind.DWord);
                regKey.SetValue("ForceYUV.Default", "1", RegistryValueKind.DWord);
                regKey.SetValue("ForceYUV.UseYUY2", "1", RegistryValueKind.DWord);
                regKey.Close();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Creates the shared Bibles folder under CommonApplicationData, for example C:\ProgramData
        /// on current Windows. CreateDirectory also creates any missing parent folders.
        /// </summary>
        private static void CreateBiblesDirectory()
        {
            try
            {
                var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MelvoVio\\Bibles\\");
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Acts only when the browser's major version string is exactly "9", so "10" or "11" skip
        /// it. In the 32-bit HKLM view, when .zip has a CompressedFolder subkey and both its
        /// default value and Content Type are empty, those two values are set. The default value of
        /// CompressedFolder\CLSID is then blanked. Exceptions here go to RegisterBrowser's catch.
        /// </summary>
        private void ChangeZipFileAssociation()
        {
            if (FetchInternetExplorerVerion().CompareTo("9") == 0)
            {
                var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Classes\.zip", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                if (key != null)
                {
                    var zipSubKeys = key.GetSubKeyNames();
                    if (zipSubKeys.Contains("CompressedFolder"))
                    {
                        var defaultValue = key.GetValue("").ToString();
                        var contentType = key.GetValue("Content Type").ToString();
                        if (string.Compare(defaultValue, "") == 0 && string.Compare(contentType, "") == 0)
                        {
                            key.SetValue("", "CompressedFolder", RegistryValueKind.String);
                            key.SetValue("Content Type", "application/x-zip-compressed", RegistryValueKind.String);
                        }

                        var value = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Classes\CompressedFolder\CLSID", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                        if (value != null)
                        {
                            value.SetValue("", "", RegistryValueKind.String);
                            value.Close();
                        }
                        key.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the IE value from the 32-bit Version Vector key, falling back to "0.0" when the
        /// value is missing, and keeps the text before the first dot. For example, "9.0000" gives
        /// "9".
        /// </summary>
        private static string FetchInternetExplorerVerion()
        {
            var key = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Version Vector");

            var version = key.GetValue("IE", "0.0").ToString();
            var retVersion = version.Split('.').First();
            return retVersion;
        }

        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            ShowDebugInfo();
        }

        /// <summary>
        /// Undoes the after-install work: the shortcut and group folder, per-user registry data,
        /// and the startup entry.
        /// </summary>
        protected override void OnAfterUninstall(IDictionary savedState)
        {
            base.OnAfterUninstall(savedState);
            DeleteShortcuts();
            DeleteProPresenterRegistryKeys();
            RemoveCloudSyncAppFromStartupApplications();
        }

        /// <summary>
        /// Deletes every subkey tree under the vendor key in HKCU, but leaves the vendor key itself
        /// and its values.
        /// </summary>
        private static void DeleteProPresenterRegistryKeys()
        {
            try
            {
                var proPresenterRoot = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\MelvoVio\", true);
                if (proPresenterRoot != null)
                {
                    var subKeys = proPresenterRoot.GetSubKeyNames();
                    foreach (var subKey in subKeys)
                    {
                        proPresenterRoot.DeleteSubKeyTree(subKey);
                    }
                }
            }
            catch
            {
                // ignored
            }

        }

        /// <summary>
        /// Computed on first use; an empty result is recomputed on the next read.
        /// </summary>
        public string ProPresenterGroupPath
        {
            get
            {
                if (String.IsNullOrEmpty(_proPresenterGroupPath))
                    _proPresenterGroupPath = GetProPresenterGroupPath();
                return _proPresenterGroupPath;
            }
        }

        /// <summary>
        /// The result always ends with a separator so that callers can append file names directly.
        /// For example, "...\Programs" and "...\Programs\" both give "...\Programs\ProPresenter
        /// 5\".
        /// </summary>
        private string GetProPresenterGroupPath()
        {
            string retPath = string.Empty;
            var allUsers = GetParameter(PARAM_ALLUSERS) != string.Empty;

            var programsPath = allUsers == true ? GetCommonPrograms()
                                        : Environment.GetFolderPath(Environment.SpecialFolder.Programs);
            if (programsPath.EndsWith(Path.DirectorySeparatorChar.ToString()) ||
                programsPath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                retPath = programsPath + PROPRESENTER_GROUP_NAME +
                          Path.DirectorySeparatorChar;
            else
                retPath = programsPath + Path.DirectorySeparatorChar + PROPRESENTER_GROUP_NAME +
                          Path.DirectorySeparatorChar;

            return retPath;
        }

        /// <summary>
        /// Empty when the TargetDir parameter is absent, and it is then looked up again on each
        /// read.
        /// </summary>
        public string TargetDir
        {
            get
            {
                if (String.IsNullOrEmpty(_targetDir))
                    _targetDir = GetParameter(PARAM_TARGETDIR);
                return _targetDir;
            }
        }

        /// <summary>
        /// Uses a 256-character buffer and ignores the call's return value. fCreate is false, so
        /// the folder is not created if it is missing.
        /// </summary>
        private string GetCommonPrograms()
        {
            var path = new StringBuilder(256);
            SHGetSpecialFolderPath(IntPtr.Zero, path, CSIDL_COMMON_PROGRAMS, false);
            return path.ToString();
        }

        /// <summary>
        /// Builds an msiexec "/x ProductCode" uninstall shortcut. For example, a SystemDirectory of
        /// "D:\Windows\System32" gives the drive "D" and the target
        /// "D:\Windows\System32\msiexec.exe". The group folder is created before the try block, so
        /// a failure there is not caught here.
        /// </summary>
        private void CreateShortcuts()
        {
            var workingDir = @"{0}:\Windows\System32\";
            var targetPath = @"{0}:\Windows\System32\msiexec.exe";
            var arguments = @"/x {0}";

            var systemDirectory = Environment.SystemDirectory[0].ToString();
            workingDir = string.Format(workingDir, systemDirectory);
            targetPath = string.Format(targetPath, systemDirectory);

            if (!Directory.Exists(ProPresenterGroupPath))
                Directory.CreateDirectory(ProPresenterGroupPath);

            var productCode = Context.Parameters["ProductCode"];
            try
            {
                WshShell shell = new WshShellClass();
                CreateShortcut(UNINSTALL_LINK, shell, targetPath, workingDir, string.Format(arguments, productCode),
                               "Launch Uninstall", Environment.SystemDirectory + "\\shell32.dll, 165");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Checks two older group folders under the current user's Programs menu. Directory.Delete
        /// is not recursive, so a folder that still holds other files throws, the exception is
        /// swallowed, and the folder stays.
        /// </summary>
        private void DeleteOldShortcuts()
        {
            var oldGroupPathsList = new List<string>();
            var oldGroupPath = string.Format("{0}\\ProPresenter for Windows\\", Environment.GetFolderPath(Environment.SpecialFolder.Programs));
            oldGroupPathsList.Add(oldGroupPath);

            oldGroupPath = string.Format("{0}\\ProPresenter\\", Environment.GetFolderPath(Environment.SpecialFolder.Programs));
            oldGroupPathsList.Add(oldGroupPath);

            foreach (var oldGroupPathToLoop in oldGroupPathsList)
            {
                if (File.Exists(Path.Combine(oldGroupPathToLoop, UNINSTALL_LINK)))
                {
                    try
                    {
                        File.Delete(Path.Combine(oldGroupPathToLoop, UNINSTALL_LINK));
                    }
                    catch (Exception ex)
                    {
                    }
                }
                if (Directory.Exists(oldGroupPathToLoop))
                    try
                    {
                        Directory.Delete(oldGroupPathToLoop);
                    }
                    catch (Exception ex)
                    {
                    }

            }
        }

        /// <summary>
        /// Removes the uninstall link, then the group folder if it is now empty. A non-empty folder
        /// is left in place.
        /// </summary>
        private void DeleteShortcuts()
        {
            if (File.Exists(ProPresenterGroupPath + UNINSTALL_LINK))
            {
                try
                {
                    File.Delete(ProPresenterGroupPath + UNINSTALL_LINK);
                }
                catch (Exception ex)
                {
                }
            }
            if (System.IO.Directory.Exists(ProPresenterGroupPath))
                try
                {
                    System.IO.Directory.Delete(ProPresenterGroupPath);
                }
                catch (Exception ex)
                {
                }
        }

        /// <summary>
        /// The link path is built by concatenation, which relies on ProPresenterGroupPath ending
        /// with a separator. WindowStyle 1 opens a normal window, and Save writes the .lnk file to
        /// disk.
        /// </summary>
        private void CreateShortcut(string linkFile, WshShell shell, string targetPath, string workingDir, string arguments, string description, string iconLocation)
        {
            IWshShortcut wshShortcut = (IWshShortcut)shell.CreateShortcut(ProPresenterGroupPath + linkFile);
            wshShortcut.TargetPath = targetPath;
            wshShortcut.WorkingDirectory = workingDir;
            wshShortcut.Arguments = arguments;
            wshShortcut.Description = description;
            wshShortcut.WindowStyle = 1;
            wshShortcut.IconLocation = iconLocation;
            wshShortcut.Save();
        }

        /// <summary>
        /// Returns the trimmed parameter, or an empty string when the key is absent.
        /// </summary>
        private string GetParameter(string parameterKey)
        {
            if (Context.Parameters[parameterKey] == null)
            {
                return string.Empty;
            }
            else
            {
                return Context.Parameters[parameterKey].Trim();
            }
        }

        private void ShowDebugInfo()
        {
        }

    }
}
