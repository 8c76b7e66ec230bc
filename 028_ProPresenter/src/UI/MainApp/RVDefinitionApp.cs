/*
 * Sets up and runs a single-instance Windows Forms shell that checks the machine, prepares
 * rendering and browser components, installs bundled content and then hands control to a WPF
 * application. OnStartup works through its steps in a fixed order: OS version, COM component
 * registration, firewall rules, OpenCL, the OpenGL renderer and video driver settings. The OpenCL,
 * renderer and driver-settings steps can return false, which ends the program before the WPF app
 * exists. After those checks it initializes CEF and the window and PCO services, runs an external
 * filename repair batch, and writes templates, images and media samples into the data folders,
 * with preference flags guarding each install. Later launches hand their first argument to the
 * running WPF app, and CEF is shut down on the base shutdown path.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Microsoft.VisualBasic.ApplicationServices;
using ProPresenter.BO.Registration;
using ProPresenter.BO.RenderingEngine.Renderer;
using System.IO;
using ProPresenter.Common;
using Ionic.Zip;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Common;
using System.Reflection;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.LicenseManager;
using ProPresenter.UI.Plugin;
using ProPresenter.UI.Common;
using ProPresenter.UI.Registration;
using System.Windows.Forms;
using System.Security.Principal;
using System.Threading;
using ProPresenter.BO.Session;
using System.Configuration;

namespace ProPresenter.UI.MainApp
{
    [System.Security.Permissions.HostProtection(System.Security.Permissions.SecurityAction.LinkDemand, Resources = System.Security.Permissions.HostProtectionResource.All)]
    class RVDefinitionApp : WindowsFormsApplicationBase
    {
        // Template Filenames
        const string SOCIAL_MEDIA_TEMPLATE_FILENAME = "SocialMedia";
        const string DEFAULT_TEMPLATE_FILENAME = "Default";
        const string LOWER_THIRDS_4x3_TEMPLATE_FILENAME = "4x3 RV Lower Thirds";
        const string LOWER_THIRDS_16x9_TEMPLATE_FILENAME = "16x9 RV Lower Thirds";
        /// <summary>
        /// This is the earlier name of the 16x9 lower-thirds template. InitializeFileSystem renames
        /// a file with this name to LOWER_THIRDS_16x9_TEMPLATE_FILENAME only when templates were
        /// already installed.
        /// </summary>
        const string OLD_LOWER_THIRDS_16x9_TEMPLATE_FILENAME = "16x9 RV Lower Third";
        const string BLUE_STYLE_TEMPLATE_FILENAME = "Blue Style";
        const string CLOUDS_TEMPLATE_FILENAME = "Clouds";
        const string FOREST_TEMPLATE_FILENAME = "Forest";
        const string IMPACT_TEMPLATE_FILENAME = "Impact";
        const string IMPRESSION_TEMPLATE_FILENAME = "Impression";
        const string LYRICS_STYLES_TEMPLATE_FILENAME = "Lyrics Styles";
        const string MOSAIC_TEMPLATE_FILENAME = "Mosaic";
        const string PORTFOLIO_TEMPLATE_FILENAME = "Portfolio";
        const string RECTANGLE_TEMPLATE_FILENAME = "Rectangle";
        const string TEXT_ONLY_STYLES_TEMPLATE_FILENAME = "Text Only Styles";
        const string WATER_COLOR_TEMPLATE_FILENAME = "Water Color";
        const string TEMPLATE_IMAGES_FILENAME = "Template Images.zip";

        /// <summary>
        /// Stays null until OnStartup has passed every check. OnStartupNextInstance forwards
        /// arguments only once it is set.
        /// </summary>
        private WpfApp _wpfApp;

        #region Constructors

        /// <summary>
        /// With IsSingleInstance set, a second launch signals this process through
        /// OnStartupNextInstance instead of running its own startup. ShutdownStyle ends the
        /// application when the main form closes. Failures while setting these properties are only
        /// logged, so construction always completes.
        /// </summary>
        public RVDefinitionApp()
        {
            try
            {
                IsSingleInstance = true;
                EnableVisualStyles = true;
                ShutdownStyle = ShutdownMode.AfterMainFormCloses;
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// CEF is shut down before the base shutdown logic runs. ShutdownCEF swallows its own
        /// exceptions, so base.OnShutdown is reached even if CefSharp throws.
        /// </summary>
        protected override void OnShutdown()
        {
            ShutdownCEF();
            base.OnShutdown();
        }

        /// <summary>
        /// Checks the registry for csExWBDLMan.  Attemtps to register if not found.
        /// </summary>
        /// <returns>True, if registered.  False if not.</returns>
        private bool CheckComponentsAreRegistered()
        {
            try
            {
                // GetTypeFromProgID returns null when the ProgID has no registry entry. That null
                // is the only trigger for running regsvr32; if the type is found, the method
                // returns true without doing anything else.
                Type csDLManType = Type.GetTypeFromProgID("CsExWBDLMan.csDLMan");
                if (csDLManType == null)
                {
                    RVLogManager.Logger.Info("Need to register component.");

                    MessageBox.Show("A required ProPresenter 6 file is not installed properly. ProPresenter 6 will attempt to resolve this automatically for you.\n\nPlease press \"Yes\" if you see a window pop up.", "ProPresenter 6", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    string executingAssemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.UseShellExecute = true;
                    // With UseShellExecute and the runas verb, Windows shows an elevation prompt
                    // for cmd. If the user declines, Process.Start throws, and the catch below
                    // logs the error and returns false.
                    processStartInfo.Verb = "runas";
                    processStartInfo.FileName = "cmd";
                    processStartInfo.Arguments = "/c regsvr32 /s \"" + Path.Combine(executingAssemblyPath, "csExWBDLMan.dll") + "\"";
                    processStartInfo.CreateNoWindow = true;
                    processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    Process process = Process.Start(processStartInfo);
                    // Waiting keeps startup from going on until regsvr32 has finished. Because
                    // regsvr32 runs with /s, its exit code is not read and a failed registration
                    // is not detected here.
                    process.WaitForExit();

                    RVLogManager.Logger.Info("Registered component.");
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error("Failed to register component: " + ex.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returning false tells WindowsFormsApplicationBase not to run a main form. On the success
        /// path, _wpfApp.Run blocks until the WPF app exits, and the trailing false then ends the
        /// process. Every early return false likewise closes the program after its message.
        /// </summary>
        protected override bool OnStartup(StartupEventArgs eventArgs)
        {
            base.OnStartup(eventArgs);

            RVLogManager.Logger.Info("Startup Entered.");

            // An unsupported OS only logs a warning and shows a message; startup then carries on.
            if (!ValidOS())
            {
                RVLogManager.Logger.Warning("Unsupported OS.");
                RVMessageBox.Show("ProPresenter 6", "ProPresenter 6 is not supported with this version of Windows.\n\nProPresenter 6 requires Windows 8 or higher. Windows 7 SP1 or newer may work but is not supported.", RVMessageButtons.OK);
            }

            // Check for proper installation.
            CheckComponentsAreRegistered();

            // The registration check on the line above runs first, and its result is not used, so
            // startup continues either way. The firewall step switches any enabled blocking rule
            // for this executable to allow, when the process has the rights to change it.
            CheckForFirewallIssues();

            RVLogManager.Logger.Info("Startup checks complete.");

            // Update any AppData paths. (ex. If user is using a different application username the AppData path can change).
            ProPresenterLayout.ProcessAppDataLocationChanged(eventArgs.CommandLine.ToArray());

            // IsFirstLaunch is recomputed from the preferences file on every start. It stays true
            // until GeneralPreferences.pro6pref has been written once.
            var currentSession = RVSessionManager.GetSessionObject();
            // The first launch is the one before any general preferences of this version were saved.
            currentSession.IsFirstLaunch = !File.Exists(Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "GeneralPreferences.pro6pref"));
            // SetThreadPrincipal sets the default principal for threads in this AppDomain and may
            // be called only once per AppDomain. That is why OnStartupNextInstance assigns only
            // Thread.CurrentPrincipal.
            AppDomain.CurrentDomain.SetThreadPrincipal(currentSession);
            Thread.CurrentPrincipal = currentSession;

            // An optional Language app setting, such as "de-DE", overrides both the culture and
            // the UI culture of the startup thread. A missing or empty value keeps the system
            // culture.
            if (ConfigurationManager.AppSettings["Language"] != null)
            {
                string language = ConfigurationManager.AppSettings["Language"].ToString();
                if (!String.IsNullOrEmpty(language))
                {
                    Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(language);
                }
            }

            // Something needs a message box.
            RVUIServices.ShowMessage = new Action<string>(ShowMessage);

            RVLogManager.Logger.Info("Preparing renderer.");

            try
            {
                // A zero handle means OpenCL.dll could not be loaded, and that is treated as the
                // video driver lacking OpenCL support.
                IntPtr DllHandle = Program.LoadLibraryW("OpenCL.dll");
                if (DllHandle == IntPtr.Zero)
                {
                    RVLogManager.Logger.Error("Video device does not support OpenCL (could not load OpenCL.)");
                    // NotifyShutdown is called only if an engine instance already exists, so this
                    // failure path does not create one.
                    if (RVSSRenderEngine.Instance != null)
                    {
                        RVSSRenderEngine.Instance.NotifyShutdown();
                    }

                    // Show video driver message.
                    RVMessageBox.Show("ProPresenter 6", "ProPresenter 6 requires video drivers that support OpenCL. Please make sure your video card is supported and that the latest drivers are installed. ProPresenter 6 will now close.", RVMessageButtons.OK);

                    return false;
                }
            }
            catch
            {
                // Any exception while loading the library is handled the same as a missing
                // library: a message is shown and startup ends.
                RVLogManager.Logger.Error("Exception occurred when checking for OpenCL.");
                if (RVSSRenderEngine.Instance != null)
                {
                    RVSSRenderEngine.Instance.NotifyShutdown();
                }

                // Show video driver message.
                RVMessageBox.Show("ProPresenter 6", "ProPresenter 6 requires video drivers that support OpenCL. Please make sure your video card is supported and that the latest drivers are installed. ProPresenter 6 will now close.", RVMessageButtons.OK);

                return false;
            }

            // GetInstance creates the render engine if needed. A false result from PrepareRenderer
            // is logged and reported as missing OpenGL 3.2 support, and startup ends.
            if (!RVSSRenderEngine.GetInstance().PrepareRenderer())
            {
                RVLogManager.Logger.Error("Video device does not support OpenGL version v3.2.");
                if (RVSSRenderEngine.Instance != null)
                {
                    RVSSRenderEngine.Instance.NotifyShutdown();
                }

                // Show video driver message.
                RVMessageBox.Show("ProPresenter 6", "ProPresenter 6 requires video drivers that support OpenGL v3.2 or higher. Please make sure your video card is supported and that the latest drivers are installed. ProPresenter 6 will now close.", RVMessageButtons.OK);

                return false;
            }

            RVLogManager.Logger.Info("Finished preparing renderer.");

            RVLogManager.Logger.Info("Checking driver settings.");
            // A false result means the driver options were just changed and a restart has been
            // requested, so this instance must stop here.
            if (!CheckVideoDriverSettings())
            {
                return false;
            }

            RVLogManager.Logger.Info("Continuing initialization.");

            // CEF is initialized before RVWindowManager and the WPF app start, because CefSharp
            // needs Cef.Initialize before any browser is created.
            InitCEF();

            RVWindowManager.Initialize();

            ProPresenter.BO.RenderingEngine.PCO.RVPCOServiceManager.Initialize();

            RVLogManager.Logger.Info("Finished initializing.");

            // _wpfApp is created before the file-system work below, so a launch that arrives
            // during that work is already forwarded by OnStartupNextInstance. Only the first
            // command-line argument is passed on.
            _wpfApp = new WpfApp();

            if (eventArgs.CommandLine.Count > 0)
            {
                _wpfApp.commandLine = eventArgs.CommandLine[0];
            }


            // The repair batch runs before InitializeFileSystem, so the template and sample steps
            // see any files it has repaired.
            RunFilenameRepairScript();

            InitializeFileSystem();

            RVLogManager.Logger.Info("Startup Ended.");

            RVRegistrationManager.StartupVerification(new Action(() => RVRegistrationManager.RegistrationStateUpdated()));

            _wpfApp.Run();
            return false;
        }

        /// <summary>
        /// Windowless rendering lets browsers draw off-screen. The relative CachePath "cache"
        /// resolves against the process's current working directory.
        /// </summary>
        private static void InitCEF()
        {
            RVLogManager.Logger.Info("RVDefinitionApp::InitCEF   Initializing CEF...");
            CefSharp.CefSettings settings = new CefSharp.CefSettings();
            settings.WindowlessRenderingEnabled = true;
            settings.CachePath = "cache";
            CefSharp.Cef.Initialize(settings);
        }

        /// <summary>
        /// Exceptions from Cef.Shutdown are swallowed so that shutdown continues.
        /// </summary>
        private static void ShutdownCEF()
        {
            try
            {
                RVLogManager.Logger.Info("RVDefinitionApp::ShutdownCEF   Shutting down CEF...");
                CefSharp.Cef.Shutdown();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Assigned to RVUIServices.ShowMessage in OnStartup, so code elsewhere can show a
        /// one-button message through that delegate. The text goes as the first argument and an
        /// empty string as the second.
        /// </summary>
        private void ShowMessage(string message)
        {
            RVMessageBox.Show(message, "", RVMessageButtons.OK);
        }

        /// <summary>
        /// Asks the user at most once per machine profile to apply optimized driver options,
        /// tracked by the registry value CheckedVideoDriverSettings. Returns false only when the
        /// options were changed and a restart was started.
        /// </summary>
        private bool CheckVideoDriverSettings()
        {
            // check for installed driver and resolve.
            RVRegistry registry = new RVRegistry(6);
            object objOffset = registry.Read("CheckedVideoDriverSettings");

            // Only an int value of exactly 2 skips the check. For example, a missing value (null)
            // or an int 1 both lead to the NeedsDriverOptionsChanged test.
            if (!((objOffset is int) && ((int)objOffset == 2)))
            {
                if (RVSSRenderEngine.GetInstance().NeedsDriverOptionsChanged())
                {
                    RVDialogResults result = RVMessageBox.Show("Video Driver Settings", "ProPresenter 6 works best with video driver settings properly optimized. Please click OK to allow ProPresenter to set them.", RVMessageButtons.OKCancel);
                    if (result == RVDialogResults.OK)
                    {
                        RVSSRenderEngine.GetInstance().ChangeDriverOptions();
                        // The flag is written before the restart, so the restarted instance skips
                        // this prompt.
                        registry.Write("CheckedVideoDriverSettings", 2);
                        RVMessageBox.Show("Video Driver Settings", "ProPresenter 6 will now restart to use the new video driver settings.", RVMessageButtons.OK);
                        if (RVSSRenderEngine.Instance != null)
                        {
                            RVSSRenderEngine.Instance.NotifyShutdown();
                        }
                        // Application.Restart starts a new instance and closes this one. The false
                        // return makes OnStartup stop before any further initialization.
                        System.Windows.Forms.Application.Restart();
                        return false;
                    }
                    else
                    {
                        // No flag is written in this case, so the prompt appears again on every
                        // launch until the user accepts or the engine reports that no change is
                        // needed.
                        RVLogManager.Logger.Warning("User elected NOT to set video driver settings.");
                    }
                }
                else
                {
                    // Don't ask again.
                    registry.Write("CheckedVideoDriverSettings", 2);
                }
            }
            return true;
        }

        ulong GenDeviceGeneration(Type type)
        {
            ulong crc = 0;
            byte[] buffer = new byte[4096];
            try
            {
                var assembly = System.Reflection.Assembly.GetAssembly(type);
                using (var stream = System.IO.File.OpenRead(assembly.Location))
                {
                    int total = 0;
                    while (true)
                    {
                        int k = stream.Read(buffer, 0, 4096);
                        if (k == 0)
                        {
                            break;
                        }
                        for (int n = 0; n < k; n++)
                        {
                            crc ^= buffer[n];
                            crc = (crc >> 7) | (crc << 57);
                            crc += (ulong)n;
                        }
                        total += k;
                    }
                }
            }
            catch
            {
                crc = 0;
            }
            return crc;
        }

        void InitializeDeviceGeneration()
        {
            ulong[] dev = new ulong[3];
            try
            {
                dev[1] = this.GenDeviceGeneration(typeof(RVRegistrationServices));
                dev[2] = this.GenDeviceGeneration(typeof(LicenseControlManager));
            }
            catch
            {
            }
            try
            {
                if ((dev[0] + dev[1] + dev[2]) != 0)
                {
                    ulong o = DynamicData._DeviceGeneration[0];
                    ulong n = dev[0];
                    ulong oo = DynamicData._DeviceGeneration[1];
                    ulong nn = dev[1];
                    ulong ooo = DynamicData._DeviceGeneration[2];
                    ulong nnn = dev[2];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Accepts Windows major version 6 with minor version 1 or higher, or any major version
        /// above 6. For example, 6.0 is rejected, while 6.1, 6.2 and 10.0 are accepted.
        /// </summary>
        private bool ValidOS()
        {
            bool validOS = false;
            if ((Environment.OSVersion.Version.Major > 6) || (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor >= 1))
            {
                validOS = true;
            }

            return validOS;
        }

        /// <summary>
        /// Repairs two stored documents, then installs bundled content into the data folders. Only
        /// the two document repairs sit inside try blocks, so an exception from a later section
        /// leaves this method and the OnStartup call. Preference flags keep the template and sample
        /// installs to a single successful run each.
        /// </summary>
        private static void InitializeFileSystem()
        {

            #region Fix mask document

            try
            {
                // Despite the variable names, the first Replace turns each "RVMaskPresentation"
                // into "RVPresentationDocument". The second removes the data-contract namespace
                // attribute. A second run finds nothing to change, though the file is rewritten
                // anyway.
                string maskReplaceValue = "RVMaskPresentation";
                string maskSearchValue = "RVPresentationDocument";

                if (File.Exists(GarroNexDataFolders.Instance.MaskDocumentPath))
                {
                    string xmlContents = File.ReadAllText(GarroNexDataFolders.Instance.MaskDocumentPath);
                    xmlContents = xmlContents.Replace(maskReplaceValue, maskSearchValue);
                    xmlContents = xmlContents.Replace(" xmlns=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\"", String.Empty);

                    File.WriteAllText(GarroNexDataFolders.Instance.MaskDocumentPath, xmlContents);
                }
            }
            catch
            {
            }
            #endregion Fix mask document

            #region Fix prop document

            try
            {
                // This is the same repair as for the mask document: "RVPropPresentation" becomes
                // "RVPresentationDocument" and the namespace attribute is removed. Any failure is
                // ignored.
                string propReplaceValue = "RVPropPresentation";
                string propSearchValue = "RVPresentationDocument";

                if (File.Exists(GarroNexDataFolders.Instance.PropDocumentPath))
                {
                    string xmlContents = File.ReadAllText(GarroNexDataFolders.Instance.PropDocumentPath);
                    xmlContents = xmlContents.Replace(propReplaceValue, propSearchValue);
                    xmlContents = xmlContents.Replace(" xmlns=\"http://schemas.datacontract.org/2004/07/ProPresenter.BO.RenderingEngine.Entities\"", String.Empty);

                    File.WriteAllText(GarroNexDataFolders.Instance.PropDocumentPath, xmlContents);
                }
            }
            catch
            {
            }
            #endregion Fix prop document
            #region Copy Social Media template
            // The Social Media template goes into ProAppData, not TemplatesPath. It is written
            // only when missing, so a user's edited copy is kept.
            string socialMediaTemplateTargetPath = Path.Combine(GarroNexDataFolders.Instance.ProAppData, SOCIAL_MEDIA_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);

            if (!File.Exists(socialMediaTemplateTargetPath))
            {
                File.WriteAllBytes(socialMediaTemplateTargetPath, CommonFiles.Template_Social_Media);
            }
            #endregion Copy Social Media template



            #region Replace Stage Display Settings
            string oldStageDisplaySettings = GarroNexDataFolders.Instance.PreviousStageDisplaySettingsPath;

            // Settings from the previous location are moved to the current
            // StageDisplaySettingsPath, so this runs only while the old file still exists.
            if (File.Exists(oldStageDisplaySettings))
            {
                File.Move(oldStageDisplaySettings, GarroNexDataFolders.Instance.StageDisplaySettingsPath);
            }
            #endregion Replace Stage Display Settings

            #region CopyTemplates

            var preferences = RVPreferencesGeneral.GetInstance();
            // The first install writes every template and then extracts the template images.
            // CopyTemplates already extracts the same archive, and DoNotOverwrite leaves the files
            // from that extraction untouched.
            if (!preferences.IsTemplatesInstalled)
            {
                CopyTemplates();

                using (MemoryStream zipStream = new MemoryStream(CommonFiles.Template_Images))
                {
                    using (ZipFile zip = ZipFile.Read(zipStream))
                    {
                        zip.ExtractAll(GarroNexDataFolders.Instance.ProAppData, ExtractExistingFileAction.DoNotOverwrite);
                    }
                }
                // The flag is set only after the copy and the extraction both return without an
                // exception.
                preferences.IsTemplatesInstalled = true;
            }
            else
            {
                // Rename RV Lower Thirds template.
                string lowerThirds169Path = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, LOWER_THIRDS_16x9_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
                string lowerThirdsOldPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, OLD_LOWER_THIRDS_16x9_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);

                // The rename happens only when the old file exists and the new name is free, so an
                // existing 16x9 lower-thirds template is never replaced.
                if (File.Exists(lowerThirdsOldPath) && !File.Exists(lowerThirds169Path))
                {
                    File.Move(lowerThirdsOldPath, lowerThirds169Path);
                }
            }
            #endregion CopyTemplates

            #region Install Samples

            // The sample media are unpacked into Images and Video folders under the media
            // repository path, and each file is added to the background playlist of the media
            // playlist document.
            if (!preferences.IsVIBSamplesInstalled)
            {
                string imagesDirectory = Path.Combine(preferences.MediaRepositoryPath, "Images");
                string videoDirectory = Path.Combine(preferences.MediaRepositoryPath, "Video");

                if (!Directory.Exists(imagesDirectory))
                {
                    Directory.CreateDirectory(imagesDirectory);
                }
                if (!Directory.Exists(videoDirectory))
                {
                    Directory.CreateDirectory(videoDirectory);
                }

                RVPlaylistDocument vibDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media);
                using (MemoryStream zipStream = new MemoryStream(CommonFiles.VISamples))
                {
                    using (ZipFile zip = ZipFile.Read(zipStream))
                    {
                        foreach (ZipEntry zipEntry in zip.Entries)
                        {
                            // Determine directory
                            string targetPath = string.Empty;
                            // The extension test ignores case. For example, "Dawn.JPG" goes to
                            // Images, and every other entry, whatever its type, goes to Video.
                            if (zipEntry.FileName.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase))
                            {
                                zipEntry.Extract(imagesDirectory, ExtractExistingFileAction.DoNotOverwrite);
                                targetPath = Path.Combine(imagesDirectory, zipEntry.FileName);
                            }
                            else
                            {
                                zipEntry.Extract(videoDirectory, ExtractExistingFileAction.DoNotOverwrite);
                                targetPath = Path.Combine(videoDirectory, zipEntry.FileName);
                            }

                            // Add file to background playlist.
                            RVMediaPlaylistItem mediaItem = new RVMediaPlaylistItem(targetPath);
                            // The playlist item is added even when DoNotOverwrite skipped
                            // extracting a file that already existed. targetPath keeps any folder
                            // part of the entry name.
                            vibDoc.BackgroundPlaylist.AddItem(mediaItem);
                        }
                    }
                }
                preferences.IsVIBSamplesInstalled = true;
            }
            #endregion Install Samples
        }

        /// <summary>
        /// Writes one template into TemplatesPath and rewrites its image placeholders. Exceptions
        /// are swallowed, so one failing template does not stop the others.
        /// </summary>
        private static void InstallTemplateProFile(string templateFilename, byte[] templateData)
        {
            try
            {
                string searchPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, templateFilename + RVFileExtensions.PRO6TEMPLATE);

                File.WriteAllBytes(searchPath, templateData);
                ReplaceImagePaths(searchPath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works like the other overload, but writes into installPath instead of TemplatesPath.
        /// </summary>
        private static void InstallTemplateProFile(string templateFilename, byte[] templateData, string installPath)
        {
            try
            {
                string searchPath = Path.Combine(installPath, templateFilename + RVFileExtensions.PRO6TEMPLATE);

                File.WriteAllBytes(searchPath, templateData);
                ReplaceImagePaths(searchPath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Overwrites every bundled template with File.WriteAllBytes. Only the first two go through
        /// InstallTemplateProFile; the rest are written directly, so an exception from one of them
        /// leaves this method and IsTemplatesInstalled stays false, and the install runs again on
        /// the next launch.
        /// </summary>
        private static void CopyTemplates()
        {
            // Copy Pro6 Template files
            InstallTemplateProFile(DEFAULT_TEMPLATE_FILENAME, CommonFiles.Template_Default);
            InstallTemplateProFile(LOWER_THIRDS_16x9_TEMPLATE_FILENAME, CommonFiles.Template_16x9_RV_Lower_Thirds);

            string rv4x3Path = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, LOWER_THIRDS_4x3_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(rv4x3Path, CommonFiles.Template_4x3_RV_Lower_Thirds);
            ReplaceImagePaths(rv4x3Path);

            string blueStylePath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, BLUE_STYLE_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(blueStylePath, CommonFiles.Template_Blue_Style);
            ReplaceImagePaths(blueStylePath);

            string cloudsPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, CLOUDS_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(cloudsPath, CommonFiles.Template_Clouds);
            ReplaceImagePaths(cloudsPath);

            string forestPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, FOREST_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(forestPath, CommonFiles.Template_Forest);
            ReplaceImagePaths(forestPath);

            string impactPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, IMPACT_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(impactPath, CommonFiles.Template_Impact);
            ReplaceImagePaths(impactPath);

            string impressionPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, IMPRESSION_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(impressionPath, CommonFiles.Template_Impression);
            ReplaceImagePaths(impressionPath);

            string lyricsStylesPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, LYRICS_STYLES_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(lyricsStylesPath, CommonFiles.Template_Lyrics_Styles);
            ReplaceImagePaths(lyricsStylesPath);

            string mosaicPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, MOSAIC_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(mosaicPath, CommonFiles.Template_Mosaic);
            ReplaceImagePaths(mosaicPath);

            string portfolioPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, PORTFOLIO_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(portfolioPath, CommonFiles.Template_Portfolio);
            ReplaceImagePaths(portfolioPath);

            string rectanglePath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, RECTANGLE_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(rectanglePath, CommonFiles.Template_Rectangle);
            ReplaceImagePaths(rectanglePath);

            string textOnlyPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, TEXT_ONLY_STYLES_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(textOnlyPath, CommonFiles.Template_Text_Only_Styles);
            ReplaceImagePaths(textOnlyPath);

            string waterColorPath = Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, WATER_COLOR_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(waterColorPath, CommonFiles.Template_Water_Color);
            ReplaceImagePaths(waterColorPath);

            string socialMediaPath = Path.Combine(GarroNexDataFolders.Instance.ProAppData, SOCIAL_MEDIA_TEMPLATE_FILENAME + RVFileExtensions.PRO6TEMPLATE);
            File.WriteAllBytes(socialMediaPath, CommonFiles.Template_Social_Media);
            ReplaceImagePaths(socialMediaPath);

            // Template images are unpacked into ProAppData without replacing files that already
            // exist.
            using (MemoryStream zipStream = new MemoryStream(CommonFiles.Template_Images))
            {
                using (ZipFile zip = ZipFile.Read(zipStream))
                {
                    zip.ExtractAll(GarroNexDataFolders.Instance.ProAppData, ExtractExistingFileAction.DoNotOverwrite);
                }
            }
        }

        /// <summary>
        /// Replaces each "%%TEMPLATE_IMAGE_ROOT%%/" token with the serialized template images
        /// folder plus a trailing separator. For example, "%%TEMPLATE_IMAGE_ROOT%%/bg.jpg" becomes
        /// that serialized folder path followed by "bg.jpg". The file is read, rewritten and saved
        /// whether or not it contained a token.
        /// </summary>
        private static void ReplaceImagePaths(string filePath)
        {
            const string ROOT_PATH = "%%TEMPLATE_IMAGE_ROOT%%/";
            string REPLACE_PATH = RVSerializerHelper.SerializeFilePath(GarroNexDataFolders.Instance.TemplateImagesPath + System.IO.Path.DirectorySeparatorChar);

            string xmlContents = File.ReadAllText(filePath);
            xmlContents = xmlContents.Replace(ROOT_PATH, REPLACE_PATH);
            File.WriteAllText(filePath, xmlContents);
        }

        /// <summary>
        /// Runs in the first instance when another launch is made. The arguments are dropped if
        /// _wpfApp does not exist yet or if no argument was given. Only the current thread's
        /// principal is set here, because the AppDomain principal can be set only once.
        /// </summary>
        protected override void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs)
        {
            if (_wpfApp != null)
            {
                if (eventArgs.CommandLine.Count > 0)
                {
                    var currentSession = RVSessionManager.GetSessionObject();
            // The first launch is the one before any general preferences of this version were saved.
            currentSession.IsFirstLaunch = !File.Exists(Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "GeneralPreferences.pro6pref"));
                    Thread.CurrentPrincipal = currentSession;
                    _wpfApp.ProcessArguments(eventArgs.CommandLine[0]);
                }
            }
        }

        #endregion Methods


        /// <summary>
        /// The firewall rules are scanned twice: once to detect a blocking rule, and again only
        /// when one was found, to change it.
        /// </summary>
        private static void CheckForFirewallIssues()
        {
            if (IsBlockedByFirewall())
            {
                FixFirewallRules();
            }
        }

        /// <summary>
        /// Returns true when at least one enabled block rule names this executable. Any exception,
        /// such as a missing firewall COM object, yields false.
        /// </summary>
        private static bool IsBlockedByFirewall()
        {
            bool result = false;
            try
            {
                // Look for disabled rules blocking this application
                string targetPath = NormalizeFilePath(Assembly.GetExecutingAssembly().Location);

                // FwPolicy2 is the Windows Firewall COM policy, and its Rules collection lists
                // every configured rule.
                var policy = (NetFwTypeLib.INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));
                foreach (var rule in policy.Rules.OfType<NetFwTypeLib.INetFwRule>())
                {
                    var sourceApp = rule.ApplicationName;
                    if (!string.IsNullOrWhiteSpace(sourceApp))
                    {
                        sourceApp = NormalizeFilePath(sourceApp);
                        if (!string.IsNullOrWhiteSpace(sourceApp))
                        {
                            // Both sides are normalized the same way, so the string comparison is
                            // case-insensitive and ignores trailing separators. A rule whose path
                            // cannot be normalized is skipped.
                            if (targetPath == sourceApp)
                            {
                                if (rule.Enabled && rule.Action == NetFwTypeLib.NET_FW_ACTION_.NET_FW_ACTION_BLOCK)
                                {
                                    result = true;
                                    RVLogManager.Logger.Info("Found Windows Firewall rule blocking ProPresenter");
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Switches each enabled block rule for this executable to allow. An exception stops the
        /// loop, so rules after the failing one are left unchanged.
        /// </summary>
        private static void FixFirewallRules()
        {
            try
            {
                RVLogManager.Logger.Info("Trying to fix Windows Firewall rules blocking ProPresenter");
                string targetPath = NormalizeFilePath(Assembly.GetExecutingAssembly().Location);

                var policy = (NetFwTypeLib.INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));

                foreach (var rule in policy.Rules.OfType<NetFwTypeLib.INetFwRule>())
                {
                    var sourceApp = rule.ApplicationName;
                    if (!string.IsNullOrWhiteSpace(sourceApp))
                    {
                        sourceApp = NormalizeFilePath(sourceApp);
                        if (!string.IsNullOrWhiteSpace(sourceApp))
                        {
                            if (targetPath == sourceApp)
                            {
                                if (rule.Enabled && rule.Action == NetFwTypeLib.NET_FW_ACTION_.NET_FW_ACTION_BLOCK)
                                {
                                    rule.Action = NetFwTypeLib.NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
                                    RVLogManager.Logger.Info("Changed Windows Firewall rule for ProPresenter");
                                }
                            }
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                // Changing a rule needs administrator rights. Without them the failure is logged
                // as a warning and startup continues.
                RVLogManager.Logger.Warning("Unable to correct Windows Firewall settings automatically (Run ProPresenter elevated as administrator to correct this)");
            }
            catch { }
        }

        /// <summary>
        /// Turns a path into a comparable form, or null when it cannot. For example,
        /// "c:\apps\pro.exe\" becomes "C:\APPS\PRO.EXE".
        /// </summary>
        private static string NormalizeFilePath(string path)
        {
            try
            {
                if (path == null)
                {
                    return null;
                }
                else if (path.ToLower() == "system")
                {
                    // A rule that names the System process has no file to compare, so it maps to
                    // null, the same as a missing path.
                    return null;
                }
                else
                {
                    // Uri accepts only absolute paths here. A relative path makes the constructor
                    // throw, and the catch turns that into null.
                    return Path.GetFullPath(new Uri(path).LocalPath)
                               .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                               .ToUpperInvariant();
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Runs DefaultFilenameRepairTool.bat through cmd, waits for it and logs its output, errors
        /// and exit code. Any exception is logged by message only and does not stop startup.
        /// </summary>
        private static void RunFilenameRepairScript()
        {
            RVLogManager.Logger.Info("Attempt to apply filename case fix...");
            try
            {
                // The batch file name is relative, so cmd resolves it against the current working
                // directory.
                var processInfo = new ProcessStartInfo("cmd.exe", "/c DefaultFilenameRepairTool.bat");
                processInfo.CreateNoWindow = true;
                processInfo.UseShellExecute = false;
                processInfo.RedirectStandardError = true;
                processInfo.RedirectStandardOutput = true;


                // Construct handlers and the current outputs to empty strings
                string stdOut = String.Empty;
                string stdErr = String.Empty;

                // Output lines arrive on thread-pool threads. Empty lines are skipped, and each
                // kept line is added with a leading newline.
                DataReceivedEventHandler stdOutHandler = (sender, e) =>
                {
                    if (e.Data != null && e.Data.Length > 0)
                    {
                        stdOut += "\n" + e.Data;
                    }
                };

                DataReceivedEventHandler stdErrHandler = (sender, e) =>
                {
                    if (e.Data != null && e.Data.Length > 0)
                    {
                        stdErr += "\n" + e.Data;
                    }
                };


                var process = System.Diagnostics.Process.Start(processInfo);
                // Events are raised only after BeginOutputReadLine and BeginErrorReadLine, so
                // attaching the handlers after Start loses no lines.
                process.OutputDataReceived += stdOutHandler;
                process.BeginOutputReadLine();
                process.ErrorDataReceived += stdErrHandler;
                process.BeginErrorReadLine();

                // The parameterless WaitForExit also waits until the redirected streams are fully
                // read, so stdOut and stdErr are complete when they are logged.
                process.WaitForExit();
                RVLogManager.Logger.Info(String.Format("Default filename repair script complete.\n   Output: {0}\n   Error: {1}\n   ExitCode: {2}",
                                                stdOut,
                                                stdErr,
                                                process.ExitCode));

                
                process.Close();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(String.Format("Exception caught while running default filename repair script. Exception: {0}", e.Message));
            }
        }
    }
}
