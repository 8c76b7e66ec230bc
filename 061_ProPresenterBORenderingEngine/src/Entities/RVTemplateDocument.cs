/*
 * Keeps one process-wide registry of template groups read from template files on disk, plus a
 * built-in default group and a separate social media group read from the application data folder.
 * The static constructor triggers Load. Load deserializes every template file through
 * LoadTemplate, reads the social media file, and then marks each template's DefaultFor from the
 * IDs stored in the visual settings. The Selected* properties keep those stored IDs and each
 * template's DefaultFor flag in step, and they fall back to the Default* templates when nothing is
 * chosen. Group edits go through AddTemplateGroup, DeleteTemplateGroup and the Save overloads,
 * which write each group to a file path built from its name. All state lives in static fields, so
 * every caller shares the same collections and selections.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;

    using ProPresenter.BO.Common;
    using ProPresenter.Common;
    using ProPresenter.DO.Serialization;
    using ProPresenter.Model;

    public static class RVTemplateDocument
    {
        /// <summary>
        /// Base file name of the social media group. GetSocialMediaTemplatePath and
        /// LoadSocialMediaTemplates append the template extension and combine it with ProAppData
        /// rather than with the TemplatesPath that Load scans.
        /// </summary>
        private const string SOCIAL_MEDIA_TEMPLATE_FILENAME = "SocialMedia";
        /// <summary>
        /// One serializer instance is shared by every load and save in this class.
        /// </summary>
        private static RVPro6Serializer<RVTemplateGroup> _RVPro6Serializer = new RVPro6Serializer<RVTemplateGroup>();

        /// <summary>
        /// Holds the ordinary groups. LoadTemplate routes the default group and the social media
        /// group to their own fields, so code that needs every group adds those two explicitly, as
        /// PostLoadProcessing and GetTemplateFromId do.
        /// </summary>
        private static ObservableCollection<RVTemplateGroup> _Templates = new ObservableCollection<RVTemplateGroup>();
        /// <summary>
        /// Holds either a group loaded from a file marked IsDefault or, when none was loaded, the
        /// group that DefaultTemplateGroup builds on first access.
        /// </summary>
        private static RVTemplateGroup _defaultTemplateGroup;

        private static RVTemplate _defaultTemplate;
        public static RVTemplate DefaultTemplate
        {
            get
            {
                // Cached on the first read from the first slide of DefaultTemplateGroup. If
                // _defaultTemplateGroup is replaced later, the cached template is kept. If that
                // slide is not an RVTemplate, the as-cast yields null and the lookup repeats on
                // the next read.
                if (_defaultTemplate == null)
                {
                    _defaultTemplate = DefaultTemplateGroup.Templates[0] as RVTemplate;
                }

                return _defaultTemplate;
            }
        }

        private static RVTemplate _defaultTwitterTemplate;
        public static RVTemplate DefaultTwitterTemplate
        {
            get
            {
                // Resolved once and cached, so a social media group loaded after the first read
                // does not change the result.
                if (_defaultTwitterTemplate == null)
                {
                    // The social media group is read by position: index 0 serves Twitter, index 2
                    // Twitter media and index 3 Instagram, and index 1 is not read here. The Count
                    // checks guard each index. For example, a group of 2 templates gives Twitter
                    // its own template, while Twitter media and Instagram fall back to
                    // DefaultTemplate.
                    if (SocialMediaTemplateGroup != null && SocialMediaTemplateGroup.Templates.Count >= 1)
                    {
                        _defaultTwitterTemplate = SocialMediaTemplateGroup.Templates[0] as RVTemplate;
                    }
                    else
                    {
                        _defaultTwitterTemplate = DefaultTemplate;
                    }
                }

                return _defaultTwitterTemplate;
            }
        }

        private static RVTemplate _defaultTwitterMediaTemplate;
        public static RVTemplate DefaultTwitterMediaTemplate
        {
            get
            {
                // Uses the same caching and fallback as DefaultTwitterTemplate. It needs at least
                // three templates because index 2 is read.
                if (_defaultTwitterMediaTemplate == null)
                {
                    if (SocialMediaTemplateGroup != null && SocialMediaTemplateGroup.Templates.Count >= 3)
                    {
                        _defaultTwitterMediaTemplate = SocialMediaTemplateGroup.Templates[2] as RVTemplate;
                    }
                    else
                    {
                        _defaultTwitterMediaTemplate = DefaultTemplate;
                    }
                }

                return _defaultTwitterMediaTemplate;
            }
        }

        private static RVTemplate _defaultInstagramTemplate;
        public static RVTemplate DefaultInstagramTemplate
        {
            get
            {
                // Uses the same caching and fallback as DefaultTwitterTemplate. It needs at least
                // four templates because index 3 is read.
                if (_defaultInstagramTemplate == null)
                {
                    if (SocialMediaTemplateGroup != null && SocialMediaTemplateGroup.Templates.Count >= 4)
                    {
                        _defaultInstagramTemplate = SocialMediaTemplateGroup.Templates[3] as RVTemplate;
                    }
                    else
                    {
                        _defaultInstagramTemplate = DefaultTemplate;
                    }
                }

                return _defaultInstagramTemplate;
            }
        }

        private static RVTemplate _selectedPresentationTemplate;
        public static RVTemplate SelectedPresentationTemplate
        {
            get
            {
                // A null selection reads as DefaultTemplate, so a caller gets null only when
                // DefaultTemplate itself is null.
                return _selectedPresentationTemplate == null ? DefaultTemplate : _selectedPresentationTemplate;
            }

            set
            {
                // Assigning the current value again does nothing: there is no settings write, no
                // flag change and no TemplateChanged event.
                if (_selectedPresentationTemplate != value)
                {
                    RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
                    if (_selectedPresentationTemplate != null)
                    {
                        // The previous selection loses its DefaultFor mark before the new one
                        // receives it, so the old template does not keep the Presentation mark.
                        _selectedPresentationTemplate.DefaultFor = RVDefaultTemplateType.None;
                    }

                    _selectedPresentationTemplate = value;
                    // A null selection is stored as Guid.Empty. The same holds for every selection
                    // setter.
                    visualSettings.SelectedPresentationTemplate = _selectedPresentationTemplate != null ? _selectedPresentationTemplate.ID : Guid.Empty;

                    if (_selectedPresentationTemplate != null)
                    {
                        _selectedPresentationTemplate.DefaultFor = RVDefaultTemplateType.Presentation;
                    }

                    // Only this setter raises TemplateChanged. The Messages, Bibles and social
                    // media setters update settings and flags without notifying subscribers.
                    OnTemplateChanged("SelectedPresentationTemplate");

                }
            }
        }

        private static RVTemplate _selectedMessagesTemplate;
        public static RVTemplate SelectedMessagesTemplate
        {
            get
            {
                // Uses the same fallback to DefaultTemplate as the presentation selection.
                return _selectedMessagesTemplate == null ? DefaultTemplate : _selectedMessagesTemplate;
            }

            set
            {
                if (_selectedMessagesTemplate != value)
                {
                    RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
                    if (_selectedMessagesTemplate != null)
                    {
                        _selectedMessagesTemplate.DefaultFor = RVDefaultTemplateType.None;
                    }

                    _selectedMessagesTemplate = value;
                    visualSettings.SelectedMessagesTemplate = _selectedMessagesTemplate != null ? _selectedMessagesTemplate.ID : Guid.Empty;

                    if (_selectedMessagesTemplate != null)
                    {
                        _selectedMessagesTemplate.DefaultFor = RVDefaultTemplateType.Messages;
                    }
                }
            }
        }


        private static RVTemplate _selectedBiblesTemplate;
        public static RVTemplate SelectedBiblesTemplate
        {
            get
            {
                return _selectedBiblesTemplate == null ? DefaultTemplate : _selectedBiblesTemplate;
            }

            set
            {
                if (_selectedBiblesTemplate != value)
                {
                    RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
                    if (_selectedBiblesTemplate != null)
                    {
                        _selectedBiblesTemplate.DefaultFor = RVDefaultTemplateType.None;
                    }

                    _selectedBiblesTemplate = value;
                    visualSettings.SelectedBibleTemplate = _selectedBiblesTemplate != null ? _selectedBiblesTemplate.ID : Guid.Empty;

                    if (_selectedBiblesTemplate != null)
                    {
                        _selectedBiblesTemplate.DefaultFor = RVDefaultTemplateType.Bibles;
                    }
                }
            }
        }

        private static RVTemplate _selectedTwitterTemplate;
        public static RVTemplate SelectedTwitterTemplate
        {
            get
            {
                // Falls back to DefaultTwitterTemplate rather than DefaultTemplate. That property
                // in turn falls back to DefaultTemplate when the social media group is missing or
                // empty.
                return _selectedTwitterTemplate == null ? DefaultTwitterTemplate : _selectedTwitterTemplate;
            }

            set
            {
                if (_selectedTwitterTemplate != value)
                {
                    RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
                    if (_selectedTwitterTemplate != null)
                    {
                        _selectedTwitterTemplate.DefaultFor = RVDefaultTemplateType.None;
                    }

                    _selectedTwitterTemplate = value;
                    visualSettings.SelectedTwitterTemplate = _selectedTwitterTemplate != null ? _selectedTwitterTemplate.ID : Guid.Empty;

                    if (_selectedTwitterTemplate != null)
                    {
                        _selectedTwitterTemplate.DefaultFor = RVDefaultTemplateType.Twitter;
                    }
                }
            }
        }

        private static RVTemplate _selectedTwitterMediaTemplate;
        public static RVTemplate SelectedTwitterMediaTemplate
        {
            get
            {
                // Falls back to DefaultTwitterMediaTemplate, which resolves to DefaultTemplate
                // when the social media group has fewer than three templates.
                return _selectedTwitterMediaTemplate == null ? DefaultTwitterMediaTemplate : _selectedTwitterMediaTemplate;
            }

            set
            {
                if (_selectedTwitterMediaTemplate != value)
                {
                    RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
                    if (_selectedTwitterMediaTemplate != null)
                    {
                        _selectedTwitterMediaTemplate.DefaultFor = RVDefaultTemplateType.None;
                    }

                    _selectedTwitterMediaTemplate = value;
                    visualSettings.SelectedTwitterMediaTemplate = _selectedTwitterMediaTemplate != null ? _selectedTwitterMediaTemplate.ID : Guid.Empty;

                    if (_selectedTwitterMediaTemplate != null)
                    {
                        _selectedTwitterMediaTemplate.DefaultFor = RVDefaultTemplateType.TwitterMedia;
                    }
                }
            }
        }

        private static RVTemplate _selectedInstagramTemplate;
        public static RVTemplate SelectedInstagramTemplate
        {
            get
            {
                // Falls back to DefaultInstagramTemplate, which resolves to DefaultTemplate when
                // the social media group has fewer than four templates.
                return _selectedInstagramTemplate == null ? DefaultInstagramTemplate : _selectedInstagramTemplate;
            }

            set
            {
                if (_selectedInstagramTemplate != value)
                {
                    RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
                    if (_selectedInstagramTemplate != null)
                    {
                        _selectedInstagramTemplate.DefaultFor = RVDefaultTemplateType.None;
                    }

                    _selectedInstagramTemplate = value;
                    visualSettings.SelectedInstagramTemplate = _selectedInstagramTemplate != null ? _selectedInstagramTemplate.ID : Guid.Empty;

                    if (_selectedInstagramTemplate != null)
                    {
                        _selectedInstagramTemplate.DefaultFor = RVDefaultTemplateType.Instagram;
                    }
                }
            }
        }

        private static RVTemplateGroup _socialMediaTemplateGroup;
        /// <summary>
        /// A plain holder that does no loading. SocialMediaTemplateGroups is the accessor that
        /// loads on demand.
        /// </summary>
        public static RVTemplateGroup SocialMediaTemplateGroup
        {
            get
            {
                return _socialMediaTemplateGroup;
            }

            set
            {
                _socialMediaTemplateGroup = value;
            }
        }



        /// <summary>
        /// Static field initializers run before this body, so _Templates is already an empty
        /// collection and Load runs on first use of the class. Load already reads the social media
        /// file, so the second check retries it only when that read left the group missing or
        /// empty.
        /// </summary>
        static RVTemplateDocument()
        {
            if (_Templates == null || _Templates.Count == 0)
            {
                Load();
            }

            if (RVTemplateDocument.SocialMediaTemplateGroup == null || RVTemplateDocument.SocialMediaTemplateGroup.Templates.Count == 0)
            {
                LoadSocialMediaTemplates();
            }
        }

        public static RVTemplateGroup DefaultTemplateGroup
        {
            get
            {
                // Built once when no file marked IsDefault has been loaded. It becomes a group
                // named "Default" holding one template slide with a default text element.
                // LoadTemplate can later replace this field with a loaded default group.
                if (_defaultTemplateGroup == null)
                {
                    _defaultTemplateGroup = new RVTemplateGroup("Default");
                    _defaultTemplateGroup.IsDefault = true;
                    RVDisplaySlide defaultCopyright = RVDisplaySlide.CreateSlide(false);
                    RVText copyRightText = RVText.GetDefaultTextElement("Text");
                    defaultCopyright.Add(copyRightText);
                    _defaultTemplateGroup.AddSlide(new RVTemplate(defaultCopyright));
                }

                return _defaultTemplateGroup;
            }
        }

        public static ObservableCollection<RVTemplateGroup> TemplateGroups
        {
            get
            {
                // An empty collection triggers a reload from disk. Clearing the collection, as
                // RemoveTemplateGroups does, means the next read loads the files again.
                if (_Templates == null || _Templates.Count == 0)
                {
                    RVTemplateDocument.Load();
                }

                // The sort description applies to the collection's default view, so bound views
                // are ordered by TemplateGroupName while the underlying collection order stays
                // unchanged.
                CollectionViewSource.GetDefaultView(_Templates).SortDescriptions.Add(new SortDescription("TemplateGroupName", ListSortDirection.Ascending));

                return _Templates;
            }
        }

        public static ReadOnlyObservableCollection<IRVDisplaySlide> SocialMediaTemplateGroups
        {
            get
            {
                // If loading fails, _socialMediaTemplateGroup stays null and null is returned.
                if (_socialMediaTemplateGroup == null || _socialMediaTemplateGroup.Templates.Count == 0)
                {
                    RVTemplateDocument.LoadSocialMediaTemplates();
                }

                if (_socialMediaTemplateGroup == null)
                {
                    return null;
                }

                CollectionViewSource.GetDefaultView(_socialMediaTemplateGroup.Templates).SortDescriptions.Add(new SortDescription("TemplateGroupName", ListSortDirection.Ascending));

                return _socialMediaTemplateGroup.Templates;
            }
        }

        public static void AddTemplateGroup(RVTemplateGroup templateItem, bool forceLoad = false)
        {

            // With forceLoad, a group whose Name matches case-insensitively is removed first. A
            // reloaded file then replaces its earlier copy instead of sitting beside it.
            if (forceLoad)
            {
                RVTemplateGroup oldTemplate = GetTemplateGoup(templateItem.Name);
                if (oldTemplate != null)
                {
                    _Templates.Remove(oldTemplate);
                }
            }

            // Contains decides what counts as a duplicate, so only an item the collection already
            // holds is skipped. Name matching happens only in the forceLoad branch.
            if (!_Templates.Contains(templateItem))
            {
                _Templates.Add(templateItem);
            }
        }

        #region Event Handling

        public static event Action<String> TemplateChanged;

        private static void OnTemplateChanged(string templateName)
        {
            // Copying the delegate to a local before the null check prevents a null invocation if
            // a handler is removed on another thread between the check and the call.
            Action<String> handler = TemplateChanged;
            if (handler != null) handler(templateName);
        }

        #endregion Event Handling

        #region Template Group - Level Access


        public static void DeleteTemplateGroup(RVTemplateGroup templateItem)
        {

            // A group not held in the collection is ignored, and no file is deleted for it.
            if (_Templates.Contains(templateItem))
            {
                _Templates.Remove(templateItem);

                try
                {
                    // The file removed is the one GetTemplatePath builds from the group's Name.
                    // Failures are logged rather than thrown, and the group stays out of the
                    // collection either way.
                    string fileName = Path.Combine(GetTemplatePath(templateItem.Name));
                    if (File.Exists(fileName))
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch (Exception ex)
                        {
                            RVLogManager.Logger.Error("Failed to delete template group: " + fileName + Environment.NewLine + ex.ToString());
                        }
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());
                }

            }
        }


        public static void DeleteTemplateGroup(string templateName)
        {
            // The lookup is case-insensitive and takes the first match. When nothing matches, null
            // is passed to the overload above.
            RVTemplateGroup templateGroup = GetTemplateGoup(templateName);
            DeleteTemplateGroup(templateGroup);
        }

        private static RVTemplateGroup GetTemplateGoup(string templateName)
        {
            RVTemplateGroup returnItem = null;
            foreach (RVTemplateGroup templateGroup in _Templates)
            {
                // Uses an invariant, case-insensitive comparison, so "Hymns" and "HYMNS" name the
                // same group, and the first match wins.
                if (string.Compare(templateGroup.Name, templateName, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    returnItem = templateGroup;
                    break;
                }
            }

            return returnItem;
        }

        #endregion


        private static void LoadSocialMediaTemplates()
        {
            // The path is the same one GetSocialMediaTemplatePath returns, which is how
            // LoadTemplate recognises this file when it arrives through AddTemplateGroups.
            FileInfo socialMediaTemplate = new FileInfo(Path.Combine(GarroNexDataFolders.Instance.ProAppData, SOCIAL_MEDIA_TEMPLATE_FILENAME.ToString() + RVFileExtensions.PRO6TEMPLATE));
            try
            {
                RVTemplateGroup templateGroup = RVTemplateDocument._RVPro6Serializer.Load(socialMediaTemplate.FullName, false);
                // A null result leaves SocialMediaTemplateGroup unchanged, and any exception is
                // only logged. Callers must therefore be ready for the group to be null.
                if (templateGroup != null)
                {
                    templateGroup.PostLoadProcessing(socialMediaTemplate.FullName);
                    templateGroup.IsSocialMediaTemplate = true;
                    RVTemplateDocument.SocialMediaTemplateGroup = templateGroup;
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Each path goes through LoadTemplate, so a failure in one file is logged and the
        /// remaining files still load. forceLoad is passed on to each call.
        /// </summary>
        public static void AddTemplateGroups(List<string> Templates, bool forceLoad = false)
        {
            foreach (string filePath in Templates)
            {
                LoadTemplate(filePath, forceLoad);
            }
        }

        private static void Load()
        {
            // Only files in TemplatesPath that carry the template extension are read.
            // PostLoadProcessing runs last so that the social media group is already present when
            // the DefaultFor marks are applied.
            DirectoryInfo diTemplates = new DirectoryInfo(GarroNexDataFolders.Instance.TemplatesPath);
            FileInfo[] templateFileInfos = diTemplates.GetFiles("*" + RVFileExtensions.PRO6TEMPLATE);
            foreach (FileInfo file in templateFileInfos)
            {
                LoadTemplate(file.FullName, false);
            }

            RVTemplateDocument.LoadSocialMediaTemplates();

            PostLoadProcessing();
        }

        private static void PostLoadProcessing()
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();

            // Works on a copy that adds the default group and the social media group, so their
            // templates also get a DefaultFor mark. Reading DefaultTemplateGroup here creates the
            // built-in group if no file supplied one.
            List<RVTemplateGroup> templateGroupsList = new List<RVTemplateGroup>(_Templates);
            templateGroupsList.Add(DefaultTemplateGroup);

            if (_socialMediaTemplateGroup != null)
            {
                templateGroupsList.Add(_socialMediaTemplateGroup);
            }

            foreach (RVTemplateGroup templateGroup in templateGroupsList)
            {
                // The else-if chain gives each template at most one type, checked in the order
                // Presentation, Messages, Bibles, Twitter, TwitterMedia, Instagram. For example, a
                // template whose ID is stored as both the presentation and the Bible selection is
                // marked Presentation. A template matching no stored ID is reset to None. Only the
                // flags change here; the _selected fields are not assigned.
                foreach (RVTemplate template in templateGroup.Templates.OfType<RVTemplate>())
                {
                    if (template.ID == visualSettings.SelectedPresentationTemplate)
                    {
                        template.DefaultFor = RVDefaultTemplateType.Presentation;
                    }
                    else if (template.ID == visualSettings.SelectedMessagesTemplate)
                    {
                        template.DefaultFor = RVDefaultTemplateType.Messages;
                    }
                    else if (template.ID == visualSettings.SelectedBibleTemplate)
                    {
                        template.DefaultFor = RVDefaultTemplateType.Bibles;
                    }
                    else if (template.ID == visualSettings.SelectedTwitterTemplate)
                    {
                        template.DefaultFor = RVDefaultTemplateType.Twitter;
                    }
                    else if (template.ID == visualSettings.SelectedTwitterMediaTemplate)
                    {
                        template.DefaultFor = RVDefaultTemplateType.TwitterMedia;
                    }
                    else if (template.ID == visualSettings.SelectedInstagramTemplate)
                    {
                        template.DefaultFor = RVDefaultTemplateType.Instagram;
                    }
                    else
                    {
                        template.DefaultFor = RVDefaultTemplateType.None;
                    }

                }
            }
        }

        public static void RemoveTemplateGroups()
        {
            // Reading TemplateGroups first loads from disk if the collection is empty, and then
            // the collection is cleared. The next read of TemplateGroups loads the files again.
            TemplateGroups.Clear();
        }

        public static void LoadTemplate(string filePath, bool forceLoad)
        {
            try
            {

                // A case-sensitive match on the older extension sends the file through
                // MigrationClient into the temp folder. filePath is then replaced by the converted
                // file's path before deserializing.
                if (Path.GetExtension(filePath).Equals(".pro5Template"))
                {
                    MigrationClient.ImportProFileUsingXsl(filePath, Path.GetTempPath(), out filePath, null);

                    Path.ChangeExtension(filePath, ".pro6Template");
                }


                // Any exception from here on, including one caused by a null group, is logged and
                // the file is skipped.
                RVTemplateGroup templateGroup = RVTemplateDocument._RVPro6Serializer.Load(filePath, false);

                templateGroup.PostLoadProcessing(filePath);

                // The path must equal GetSocialMediaTemplatePath exactly. This branch is taken
                // only when forceLoad is set or no social group exists yet; otherwise the file
                // falls through to the default and ordinary-group branches.
                if (filePath.Equals(RVTemplateDocument.GetSocialMediaTemplatePath()) && (forceLoad || _socialMediaTemplateGroup == null))
                {
                    templateGroup.IsSocialMediaTemplate = true;
                    if (_socialMediaTemplateGroup == null)
                    {
                        _socialMediaTemplateGroup = templateGroup;
                    }
                    else
                    {
                        // An existing social media group is refilled in place, so references to
                        // that group object stay valid and see the new slides.
                        _socialMediaTemplateGroup.RemoveAllSlides();
                        _socialMediaTemplateGroup.AddSlidesRanges(templateGroup.Templates);
                    }
                }
                else if (templateGroup.IsDefault)
                {
                    // A loaded group marked IsDefault replaces the built-in default group. A
                    // DefaultTemplate that is already cached is not refreshed.
                    _defaultTemplateGroup = templateGroup;
                }
                else
                {
                    AddTemplateGroup(templateGroup, forceLoad);
                }
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(e.ToString());
            }
        }

        public static void Save()
        {
            // Default groups are skipped. Every other group is written to the path built from its
            // Name and marked IsSaved only when the write succeeds; a failed group is logged and
            // the loop moves on.
            foreach (RVTemplateGroup templateGroup in _Templates)
            {
                if (!templateGroup.IsDefault)
                {
                    try
                    {
                        RVTemplateDocument._RVPro6Serializer.Save(templateGroup, RVTemplateDocument.GetTemplatePath(templateGroup.Name));
                        templateGroup.IsSaved = true;
                    }
                    catch (Exception e)
                    {
                        RVLogManager.Logger.Error(e.ToString());
                    }
                }
            }

            try
            {
                // The social media group is kept in its own field, so it is saved separately to
                // its fixed path. A failure here is logged, not thrown.
                RVTemplateDocument._RVPro6Serializer.Save(_socialMediaTemplateGroup, RVTemplateDocument.GetSocialMediaTemplatePath());
                _socialMediaTemplateGroup.IsSaved = true;
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }

        }


        /// <summary>
        /// Saves the specified template / template group.
        /// </summary>
        /// <param name="template">The template group to save.</param>
        public static void Save(RVTemplateGroup template)
        {

            // Default groups are never written. Social media groups go to the fixed social path
            // whatever their Name, and other groups go to the path built from their Name.
            if (!template.IsDefault)
            {
                string templateFile;
                if (template.IsSocialMediaTemplate)
                    templateFile = RVTemplateDocument.GetSocialMediaTemplatePath();
                else
                {
                    templateFile = RVTemplateDocument.GetTemplatePath(template.Name);
                }

                try
                {
                    RVTemplateDocument._RVPro6Serializer.Save(template, templateFile);
                    template.IsSaved = true;
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(e.ToString());
                }

            }
        }


        public static bool ValidateTemplateGroupName(string templateGroupName)
        {
            bool retVal = true;
            // Both checks always run. A name already used by a loaded group fails the exact,
            // case-sensitive comparison, and a name whose path makes the FileInfo constructor
            // throw also fails. Whether a file exists on disk is not checked.
            if (RVTemplateDocument.TemplateGroups.Any(templateGroup => templateGroup.TemplateGroupName == templateGroupName))
            {
                retVal = false;
            }
            try
            {
                new FileInfo(RVTemplateDocument.GetTemplatePath(templateGroupName));
            }
            catch (Exception)
            {
                retVal = false;
            }
            return retVal;
        }



        public static bool TemplateExists(string templateName)
        {
            // Checks only the disk, not the loaded collection, so a group added in memory and not
            // yet saved reports false.
            FileInfo fileInfo = new FileInfo(RVTemplateDocument.GetTemplatePath(templateName));

            if (fileInfo.Exists)
            {
                return true;
            }

            return false;
        }

        public static string GetSocialMediaTemplatePath()
        {
            return Path.Combine(GarroNexDataFolders.Instance.ProAppData, SOCIAL_MEDIA_TEMPLATE_FILENAME.ToString() + RVFileExtensions.PRO6TEMPLATE);
        }

        public static string GetTemplatePath(string templateName)
        {
            // The name is used as given, so "Hymns" maps to Hymns plus the template extension
            // inside TemplatesPath.
            return Path.Combine(GarroNexDataFolders.Instance.TemplatesPath, templateName + RVFileExtensions.PRO6TEMPLATE);
        }

        public static RVTemplate GetTemplateFromId(Guid templateId)
        {
            // Guid.Empty, which the selection setters store for no selection, returns null without
            // searching.
            if (!templateId.Equals(Guid.Empty))
            {
                // Searches every loaded group plus the default group; the social media group is
                // included only if it is also in TemplateGroups. Reading TemplateGroups reloads
                // from disk when the collection is empty, and the first template with a matching
                // ID wins.
                var templateSlides =
                    TemplateGroups.SelectMany(templateGroup => templateGroup.Templates).Union(
                        RVTemplateDocument.DefaultTemplateGroup.Templates);
                return templateSlides.OfType<RVTemplate>().Where(template => template.ID == templateId)
                    .FirstOrDefault();
            }

            return null;
        }

    }
}
