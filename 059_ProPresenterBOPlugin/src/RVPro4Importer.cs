/*
 * Copies user data files from a pro4 folder under the roaming application-data directory into the
 * current data folders, overwriting what is there, and then has each affected document reload.
 * Import runs these steps only when asked. Each step checks that its source file exists, copies
 * the text unchanged, and reloads its document through RVBOHelper.DispatchIfRequired; playlists go
 * through ReplaceDocument instead. ImportLibraryPlaylist separately copies one library playlist
 * per location mapper into the playlist library folder.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using System;
using System.Collections.Generic;
using System.IO;

namespace ProPresenter.BO.Plugin
{
    public static class RVPro4Importer
    {
        /// <summary>
        /// Root of every pro4 source path below; the file-name constants are relative to it.
        /// </summary>
        private static readonly string BASE_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelvoVio\\ProPresenter4\\");

        private const string TEMPLATES = "Templates";
        private const string MASK_FILE_NAME = "MaskDocument\\Mask.pro4mask";
        private const string PROPS_FILE_NAME = "PropDocument\\Prop.pro4prop";
        private const string ANNOUNCEMENT_FILE_NAME = "Announcements\\announcements.pro4msg";
        private const string AUDIO_FILE_NAME = "Playlists\\Audio.pro4pl";
        private const string MEDIA_FILE_NAME = "Playlists\\Media.pro4pl";
        private const string STAGE_DISPLAY_DATA_FILE_NAME = "StageDisplaySettings\\StageDisplaySettings.pro4ui"; 
        private const string PRO5_LIBRARY_PLAYLIST_NAME = "presentations.pro5pl";
        private const string PRO4_LIBRARY_PLAYLIST_NAME = "presentations.pro4pl";

        private static void ImportTemplateFiles()
        {
            string pro4TemplateFolder = Path.Combine(BASE_PATH, TEMPLATES);

            if (Directory.Exists(pro4TemplateFolder))
            {
                // Directory.GetFiles lists only the top level of the folder, and every file found
                // there is treated as a template whatever its extension.
                string[] pro4Templates = Directory.GetFiles(pro4TemplateFolder);

                foreach (string pro4Template in pro4Templates)
                {
                    string pro4TemplateContent = System.IO.File.ReadAllText(pro4Template);
                    // Keeps the base name and swaps the extension; for example, Worship.xyz
                    // becomes Worship followed by RVFileExtensions.PRO5TEMPLATE.
                    string fileName = System.IO.Path.GetFileNameWithoutExtension(pro4Template) + RVFileExtensions.PRO5TEMPLATE;

                    string pro5TemplatePath = System.IO.Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, fileName);

                    // WriteAllText overwrites any template of the same name that is already there.
                    System.IO.File.WriteAllText(pro5TemplatePath, pro4TemplateContent);

                    // Each copied template is registered on its own, as a one-item list, right
                    // after it is written.
                    RVBOHelper.DispatchIfRequired(() => { RVTemplateDocument.AddTemplateGroups(new List<string>() { pro5TemplatePath }, true); });
                }
            }
        }

        private static void ImportPropsFiles()
        {
            string pro4PropsFile = Path.Combine(BASE_PATH, PROPS_FILE_NAME);

            if (File.Exists(pro4PropsFile))
            {
                string pro4PropsFileContent = System.IO.File.ReadAllText(pro4PropsFile);

                string pro5PropsFilePath = GarroNexDataFolders.Instance.PropDocumentPath;

                System.IO.File.WriteAllText(pro5PropsFilePath, pro4PropsFileContent);

                // The props document is reloaded only after the new file has been fully written.
                RVBOHelper.DispatchIfRequired(() => { RVPropPresentation.Reload(); });
            }
        }
        private static void ImportMasksFiles()
        {
            string pro4MasksFile = Path.Combine(BASE_PATH, MASK_FILE_NAME);

            if (File.Exists(pro4MasksFile))
            {
                string pro4MasksFileContent = System.IO.File.ReadAllText(pro4MasksFile);

                string pro5MasksFilePath = GarroNexDataFolders.Instance.MaskDocumentPath;

                System.IO.File.WriteAllText(pro5MasksFilePath, pro4MasksFileContent);

                RVBOHelper.DispatchIfRequired(() => { RVMaskPresentation.Reload(); });
            }
        }

        private static void ImportMediaPlaylist()
        {
            string pro4MediaPlaylist = Path.Combine(BASE_PATH, MEDIA_FILE_NAME);

            if (File.Exists(pro4MediaPlaylist))
            {
                ReplaceDocument(pro4MediaPlaylist, RVPlaylistDocumentType.Media);
            }
        }

        private static void ImportAudioPlaylist()
        {
            string pro4AudioPlaylist = Path.Combine(BASE_PATH, AUDIO_FILE_NAME);

            if (File.Exists(pro4AudioPlaylist))
            {
                ReplaceDocument(pro4AudioPlaylist, RVPlaylistDocumentType.Audio);
            }
        }

        private static void ImportMessagesFiles()
        {
            string pro4AnnouncementsFile = Path.Combine(BASE_PATH, ANNOUNCEMENT_FILE_NAME);

            if (File.Exists(pro4AnnouncementsFile))
            {
                string pro4AnnouncementsFileContent = System.IO.File.ReadAllText(pro4AnnouncementsFile);

                string pro5AnnouncementsFilePath = GarroNexDataFolders.Instance.AnnouncementsPath;

                System.IO.File.WriteAllText(pro5AnnouncementsFilePath, pro4AnnouncementsFileContent);

                // RVAnnouncementDocument.Reload acts only when the announcement instance already
                // exists, and then replaces only its messages from the new file; its fields stay
                // as they were.
                RVBOHelper.DispatchIfRequired(() => { RVAnnouncementDocument.Reload(); });
            }
        }

        private static void ImportStageDisplayFiles()
        {
            string pro4StageDisplayFile = Path.Combine(BASE_PATH, STAGE_DISPLAY_DATA_FILE_NAME);

            if (File.Exists(pro4StageDisplayFile))
            {
                string pro4StageDisplayContent = System.IO.File.ReadAllText(pro4StageDisplayFile);

                string pro5StageDisplayFilePath = GarroNexDataFolders.Instance.StageDisplaySettingsPath;

                System.IO.File.WriteAllText(pro5StageDisplayFilePath, pro4StageDisplayContent);

                RVBOHelper.DispatchIfRequired(() => { RVStageDisplayDocument.Reload(); });
            }
        }

        /// <summary>
        /// The steps run in a fixed order with no exception handling, so a failing step stops every
        /// step after it, while files already copied stay in place.
        /// </summary>
        private static void ImportUserData()
        {
            ImportTemplateFiles();
            ImportPropsFiles();
            ImportMasksFiles();
            ImportMediaPlaylist();
            ImportAudioPlaylist();
            ImportMessagesFiles();
            ImportStageDisplayFiles();
        }

        private static void ReplaceDocument(string pro4Path, RVPlaylistDocumentType documentType)
        {
            string pro5Path = RVPlaylistDocument.GetPath(documentType);

            // Library watching for this playlist type is switched off while its file is
            // overwritten and reloaded, and switched back on afterwards.
            RVPlaylistDocument.SwitchLibraryWatch(documentType, false);

            string pro4PlaylistContent = System.IO.File.ReadAllText(pro4Path);
            System.IO.File.WriteAllText(pro5Path, pro4PlaylistContent);

            RVPlaylistDocument.Load(documentType);

            RVPlaylistDocument.SwitchLibraryWatch(documentType, true);
        }

        public static void Import(bool importUserData)
        {
            // When importUserData is false, nothing is imported.
            if (importUserData)
            {
                ImportUserData();
            }
        }

        public static void ImportLibraryPlaylist(RVObservableCollection<RVPro4Pro5LocationMapper> pro4Pro5LocationMappers, bool importUserData)
        {
            if (importUserData)
            {
                foreach (RVPro4Pro5LocationMapper mapper in pro4Pro5LocationMappers)
                {

                    // Each mapper names a pro4 library folder; mappers whose folder has no
                    // playlist file are skipped.
                    string pro4LibraryPlaylist = Path.Combine(mapper.Pro4LibraryLocation, PRO4_LIBRARY_PLAYLIST_NAME);

                    if (File.Exists(pro4LibraryPlaylist))
                    {

                        string pro5LibraryPlaylist =  Path.Combine(mapper.Pro5LibraryLocation, PRO5_LIBRARY_PLAYLIST_NAME);

                        // The copy is named after the pro4 library. If two mappers share a
                        // Pro4LibraryName, both write the same target, and the later one wins
                        // because Copy is told to overwrite.
                        string newPro5LibraryPlaylist = Path.Combine(GarroNexDataFolders.Instance.PlaylistLibraryPath, mapper.Pro4LibraryName + RVFileExtensions.PRO5PL);

                        File.Copy(pro4LibraryPlaylist, newPro5LibraryPlaylist ,  true);

                    }

                }
            }
        }
    }
}
