/*
 * RVTemplateGroup is a presentation whose slides are all kept as RVTemplate objects: every add or
 * insert path wraps a non-template slide in a new RVTemplate before passing it to the base class.
 * One field backs both Name and TemplateGroupName. Once PostLoadProcessing has marked the group
 * saved, setting Name goes through RenameTemplate, which asks the user to confirm, saves under the
 * new name through RVTemplateDocument and then deletes the old file. On read, the serialization
 * overrides skip timeline and bible elements. On write they emit none, and the XElement path adds
 * only a versionNumber attribute.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Windows.Threading;
using System.IO;
using System.Windows;

using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>    
    /// This class is being treated as a Presentation which holds a collection of RVTemplate
    /// And when saved hold a pro6Template doc which is a collection of RVTemplate elements
    /// </summary>
    [KnownType(typeof(RVDisplaySlide))]
    [KnownType(typeof(RVTemplate))]
    [XmlRoot(ElementName = "RVTemplateDocument")]
    public partial class RVTemplateGroup : RVPresentation
    {
        /// <summary>
        /// Backing store shared by TemplateGroupName and Name. Assigning through Name while unsaved
        /// writes it without any change notification.
        /// </summary>
        private string _templateGroupName;
        /// <summary>
        /// Stays false until PostLoadProcessing runs or IsSaved is set. It decides whether setting
        /// Name renames files on disk or only changes the field.
        /// </summary>
        private bool _isSaved = false;

        /// <summary>
        /// Update Type property in RVPresentation class
        /// </summary>
        public override RVPresentationType Type
        {
            get
            {
                return RVPresentationType.Template;
            }
        }

        /// <summary>
        /// The Template group name is the filename for the pro6Template doc where there is references to RVTemplate Element
        /// </summary>
        [DataMember]
        public string TemplateGroupName
        {
            get { return _templateGroupName; }
            set
            {
                // A null current value always counts as a change, so notification fires even when
                // both old and new values are null.
                if (_templateGroupName == null || !_templateGroupName.Equals(value))
                {
                    string oldVal = _templateGroupName;
                    _templateGroupName = value;
                    OnPropertyChanged("TemplateGroupName", oldVal, value, false);
                }
            }
        }

        /// <summary>
        /// Overridden name property to keep it in sync with TemplateGroupName
        /// </summary>
        public override string Name
        {
            // Returns the same field as TemplateGroupName, so both properties always read the same
            // value.
            get { return _templateGroupName; }
            set
            {
                // For a saved group, the rename goes through the full confirm/save/delete flow
                // rather than a plain assignment.
                if (_isSaved)
                {
                    RenameTemplate(value, true);
                }
                else
                {
                    // For an unsaved group, only the field changes: no file access and no
                    // property-change notification.
                    _templateGroupName = value;
                }
            }
        }

        ///<summary>
        /// This indicates if the particular template will be avaiable only for the session 
        /// or will be stored on the disk
        /// </summary>
        public bool IsSaved
        {
            get { return _isSaved; }
            set { _isSaved = value;}
        }
        
        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public bool IsSocialMediaTemplate { get; set; }

        #region IRVSlideGroup Members

        /// <summary>
        /// Exposes the base Slides collection; slides added through the overrides below are
        /// RVTemplate instances.
        /// </summary>
        public ReadOnlyObservableCollection<IRVDisplaySlide> Templates
        {
            get { return this.Slides; }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Unlike the named constructor, this one skips Initialize and leaves the name field null;
        /// _isSaved is still false from its initializer.
        /// </summary>
        public RVTemplateGroup() : base(String.Empty) { }
        public RVTemplateGroup(string templateGroupName)
            : base(templateGroupName)
        {
            _templateGroupName = templateGroupName;
            Initialize();
        }

        /// <summary>
        /// Each selected slide is wrapped in a new RVTemplate here. AddSlide then sees an
        /// RVTemplate and passes it through unchanged.
        /// </summary>
        public RVTemplateGroup(string templateGroupName, ReadOnlyCollection<RVDisplaySlide> SelectedSlides)
            : this(templateGroupName)
        {
            foreach (RVDisplaySlide slideObject in SelectedSlides)
            {
                this.AddSlide(new RVTemplate(slideObject));
            }
        }

        #region Private Methods
        private void Initialize()
        {
            this.IsDefault = false;
            _isSaved = false;
        }

        #endregion Private Methods
        #endregion Constructor

        #region Public Methods
        public override void AddSlide(IRVDisplaySlide slideObject)
        {
            RVTemplate rv;
            // An existing RVTemplate is added as the same instance, and any other slide is wrapped
            // in a new RVTemplate. Both InsertSlide overloads below use the same rule.
            if (slideObject is RVTemplate)
            {
                rv = slideObject as RVTemplate;
            }
            else
            {
                rv = new RVTemplate(slideObject);
            }

            base.AddSlide(rv);       
        }

        /// <summary>
        /// Overridden method to insert slides as RVTemplates after the specified slide
        /// </summary>
        /// <param name="slideObject">This is a cast to RVTemplate.</param>
        /// <param name="afterSlide"></param>
        public override void InsertSlide(IRVDisplaySlide slideObject, IRVDisplaySlide afterSlide)
        {
            RVTemplate rv;
            if (slideObject is RVTemplate)
            {
                rv = slideObject as RVTemplate;
            }
            else
            {
                rv = new RVTemplate(slideObject);
            }

            base.InsertSlide(rv, afterSlide);
        }

        /// <summary>
        /// Overridden method to insert slides as RVTemplates at the specified index
        /// </summary>
        /// <param name="index"></param>
        /// <param name="slideObject">This is a cast to RVTemplate.</param>
        public override void InsertSlide(int index, IRVDisplaySlide slideObject)
        {
            RVTemplate rv;
            if (slideObject is RVTemplate)
            {
                rv = slideObject as RVTemplate;
            }
            else
            {
                rv = new RVTemplate(slideObject);
            }

            base.InsertSlide(index, rv);         
        }

        /// <summary>
        /// Converts a batch of slides before the base class inserts them. The choice is made by
        /// each slide's Type property rather than its runtime class, and slides typed Template are
        /// cast with "as".
        /// </summary>
        protected override IEnumerable<IRVDisplaySlide> PrepareSlideForInsertion(IEnumerable<IRVDisplaySlide> collection)
        {
            List<IRVDisplaySlide> DisplaySlides = new List<IRVDisplaySlide>();

            foreach (IRVDisplaySlide slide in collection)
            {
                RVTemplate tempSlide;
                if (slide.Type != RVSlideType.Template)
                {
                    tempSlide = new RVTemplate(slide);
                    // The new wrapper takes the source slide's Presentation reference.
                    tempSlide.Presentation = slide.Presentation;
                }
                else
                {
                    tempSlide = slide as RVTemplate;
                }
                DisplaySlides.Add(tempSlide);
            }
            return DisplaySlides;
        }

        /// <summary>
        /// Internal method to be used by Rendering Engine to communicate post loading information 
        /// Set the template group name to the filename for the particular template doc being loaded
        /// </summary>
        /// <param name="templateFilePath"></param>
        internal void PostLoadProcessing(string templateFilePath)
        {
            // A path such as "Default.pro6Template" gives the group name "Default", which then
            // matches the check below.
            this.TemplateGroupName = Path.GetFileNameWithoutExtension(templateFilePath);
            // On a first load _isSaved is still false, so this only assigns the field. If _isSaved
            // were already true, RenameTemplate would see an unchanged name and do nothing.
            this.Name = this.TemplateGroupName;

            // String == is ordinal and case-sensitive, so a file named "default" does not set
            // IsDefault.
            if (this.TemplateGroupName == "Default")
            {
                this.IsDefault = true;
            }

            this.PostLoadProcessing();
        }

        /// <summary>
        /// Hides the base method. It runs the base processing first and only then marks the group
        /// saved, which turns on on-disk renaming through the Name setter.
        /// </summary>
        internal new void PostLoadProcessing()
        {
            base.PostLoadProcessing();
            _isSaved = true;
        }

        /// <summary>
        /// Renames the template group file. The new name is validated, the user confirms, the group
        /// is saved under the new name, and the old file is deleted. On any rejection or failure
        /// the previous name is kept.
        /// </summary>
        public void RenameTemplate(string newName, bool bDeletePrevious)
        {
            // Surrounding whitespace is removed before comparing, so "  Hymns " and "Hymns" count
            // as the same name.
            newName = newName.Trim();
            var messageBoxService = LocalizationSettings.CurrentSetting.MessageBoxService;

            // If the trimmed name equals the current one, nothing happens and no dialog is shown.
            if (_templateGroupName == null || !_templateGroupName.Equals(newName))
            {
                string oldTemplateName = _templateGroupName;

                // A whitespace-only name trims to empty here. The user is told, and the method
                // returns with the field unchanged.
                if (newName == String.Empty)
                {
                    RVLogManager.ShowMessage(messageBoxService.GetResourceString("EMPTY_TEMPLATE_TITLE_SPECIFY_VALID"));
                    RVLogManager.Logger.Error(messageBoxService.GetResourceString("EMPTY_TEMPLATE_TITLE_SPECIFY_VALID"));
                    newName = oldTemplateName;
                    return;
                }

                // When this check fails, the "already exists" message is shown and the old name is
                // kept.
                if (RVTemplateDocument.ValidateTemplateGroupName(newName))
                {
                    try
                    {
                        // Building FileInfo from an invalid or overlong path throws here, and the
                        // typed catch blocks below handle it.
                        FileInfo oldFile = new FileInfo(RVTemplateDocument.GetTemplatePath(oldTemplateName));
                        FileInfo newFile = new FileInfo(RVTemplateDocument.GetTemplatePath(newName));
                        // If no file exists under the old name, the rename is dropped silently and
                        // the field is left as it was.
                        if (oldFile.Exists)
                        {
                            MessageBoxResult result = LocalizationSettings.CurrentSetting.MessageBoxService.Show("RENAME_TEMPLATE_GROUP", "PROPRESENTER",
                                                                        MessageBoxButton.OKCancel, MessageBoxImage.Question);
                            if (result == MessageBoxResult.OK)
                            {
                                // An existing file with the target name is removed before the
                                // group is saved under that name.
                                if (newFile.Exists)
                                {
                                    newFile.Delete();
                                }

                                // The field is updated before Save, and the old file is deleted
                                // only after Save returns. If Save throws, the old file remains
                                // and the catch restores the old name.
                                _templateGroupName = newName;
                                RVTemplateDocument.Save(this);
                                oldFile.Delete();
                            }
                            else
                            {
                                newName = oldTemplateName;
                                // While saved, this Name assignment calls RenameTemplate with the
                                // unchanged name, which returns at once. The queued notification
                                // below then lets bound views re-read the old name after the
                                // current operation ends.
                                this.Name = oldTemplateName;
                                Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string, object, object, bool>(base.OnPropertyChanged), new object[] { "Name", null, null, false });
                            }
                        }                        
                    }
                    catch (ArgumentException ex)
                    {
                        // An ArgumentException from the path or file calls is reported as invalid
                        // characters. The field is restored, because it may already hold the new
                        // name.
                        RVLogManager.ShowMessage(messageBoxService.GetResourceString("TEMPLATE_TITLE_CONTAIN_INVALID_CHARACTERS"));
                        RVLogManager.Logger.Error(messageBoxService.GetResourceString("TEMPLATE_TITLE_CONTAIN_INVALID_CHARACTERS"));
                        _templateGroupName = oldTemplateName;
                    }
                    catch (PathTooLongException ex)
                    {
                        // Overlong paths get their own message, and the old name is restored the
                        // same way.
                        RVLogManager.ShowMessage(messageBoxService.GetResourceString("TEMPLATE_TITLE_TOO_LONG"));
                        RVLogManager.Logger.Error(messageBoxService.GetResourceString("TEMPLATE_TITLE_TOO_LONG"));
                        _templateGroupName = oldTemplateName;
                    }
                    catch (Exception ex)
                    {
                        // Any other failure is reported generically, and the full exception text
                        // is also logged.
                        RVLogManager.ShowMessage(messageBoxService.GetResourceString("ERROR_WHILE_RENAMING_TEMPLATE"));
                        RVLogManager.Logger.Error(messageBoxService.GetResourceString("ERROR_WHILE_RENAMING_TEMPLATE"));
                        RVLogManager.Logger.Error(ex.ToString());
                        _templateGroupName = oldTemplateName;
                    }
                }
                else
                {
                    // The message is formatted with the rejected name. The name is then restored
                    // and a Name notification is queued, as in the cancel path.
                    RVLogManager.ShowMessage(String.Format(messageBoxService.GetResourceString("TEMPLATE_GROUP_ALREADY_EXISTS"), newName));
                    RVLogManager.Logger.Error(String.Format(messageBoxService.GetResourceString("TEMPLATE_GROUP_ALREADY_EXISTS"), newName));
                    newName = oldTemplateName;

                    this.Name = oldTemplateName;
                    Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string, object, object, bool>(base.OnPropertyChanged), new object[] { "Name", null, null, false });
                }
            }
        }

        #region RVCommonSerialization Methods

        protected override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
        }

        protected override void ReadDocumentAttributes(XmlReader reader)
        {

        }

        /// <summary>
        /// Template documents drop a timeline element entirely rather than reading it into this
        /// object.
        /// </summary>
        protected override void ReadTimelineElements(XmlReader reader)
        {
            if (reader.Name.Equals("timeline") && reader.NodeType == XmlNodeType.Element)
            {
                RVSerializerHelper.SkipEntireNode(reader);
            }
        }

        /// <summary>
        /// A bibleReference element is likewise skipped as a whole node.
        /// </summary>
        protected override void ReadBibleElements(XmlReader reader)
        {
            if (reader.Name.Equals("bibleReference") && reader.NodeType == XmlNodeType.Element)
            {
                RVSerializerHelper.SkipEntireNode(reader);
            }
        }

        protected override void WriteXmlAttributes(XmlWriter writer)
        {
            base.WriteXmlAttributes(writer);
        }

        /// <summary>
        /// No document-level attributes are written on the XmlWriter path.
        /// </summary>
        protected override void WriteDocumentAttributes(XmlWriter writer)
        {

        }

        /// <summary>
        /// Template documents carry no timeline, so nothing is written.
        /// </summary>
        protected override void WriteTimelineElements(XmlWriter writer)
        {

        }

        /// <summary>
        /// Template documents carry no bible reference, so nothing is written.
        /// </summary>
        protected override void WriteBibleElements(XmlWriter writer)
        {

        }

        #endregion RVCommonSerialization Methods

        #region RVSerialization Methods

        protected override void ReadDocumentAttributes(RVSerializerInfo si, XElement node)
        {

        }

        protected override void ReadTimelineElements(RVSerializerInfo si, XElement node)
        {
        }

        protected override void ReadBibleElements(RVSerializerInfo si, XElement node)
        {
        }

        /// <summary>
        /// The version attribute is the only document attribute written on the XElement path.
        /// </summary>
        protected override void WriteDocumentAttributes(RVSerializerMode mode, XElement node)
        {
            node.SetAttributeValue("versionNumber", CURRENT_PRO6_VERSION);
        }

        protected override void WriteTimelineElements(RVSerializerMode mode, XElement node)
        {

        }

        protected override void WriteBibleElements(RVSerializerMode mode, XElement node)
        {

        }

        /// <summary>
        /// Matches the XmlRoot element name declared on the class, so both serialization paths use
        /// the same root name.
        /// </summary>
        public override string GetXElementName()
        {
            return "RVTemplateDocument";
        }

        #endregion RVSerialization Methods

        #endregion Public Methods
    }
}
