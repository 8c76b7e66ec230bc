using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    [KnownType(typeof(RVDisplaySlide))]
    [KnownType(typeof(System.Drawing.Bitmap))]
    [KnownType(typeof(RVWebSlide))]
    [KnownType(typeof(System.Windows.Media.Imaging.RenderTargetBitmap))]
    public class RVTemplate : RVDisplaySlide
    {
        #region Private Members

        private RVDefaultTemplateType _defaultFor;

        #endregion Private Members

        #region Properties

        /// <summary>
        /// Determines whether the template is the default for the selected object.
        /// </summary>
        [DataMember]
        public RVDefaultTemplateType DefaultFor
        {
            get { return _defaultFor; }
            set
            {
                // Assigning the same value again is ignored, so the document selection is not
                // rewritten and no change notification is raised.
                if (_defaultFor != value)
                {
                    // The old value is kept so the change notification can report both the
                    // previous and the new setting.
                    RVDefaultTemplateType sender = _defaultFor;
                    _defaultFor = value;

                    // The switch is on the new value, so a template that becomes the default for
                    // one kind registers itself as the document's selected template for that kind.
                    // Setting None or any unlisted value changes nothing in RVTemplateDocument.
                    switch (_defaultFor)
                    {
                        case RVDefaultTemplateType.Presentation:
                            RVTemplateDocument.SelectedPresentationTemplate = this;
                            break;
                        case RVDefaultTemplateType.Messages:
                            RVTemplateDocument.SelectedMessagesTemplate = this;
                            break;
                        case RVDefaultTemplateType.Bibles:
                            RVTemplateDocument.SelectedBiblesTemplate = this;
                            break;
                        case RVDefaultTemplateType.Twitter:
                            RVTemplateDocument.SelectedTwitterTemplate = this;
                            break;
                        case RVDefaultTemplateType.TwitterMedia:
                            RVTemplateDocument.SelectedTwitterMediaTemplate = this;
                            break;
                        default:
                            break;
                    }
                                     
                    OnPropertyChanged("DefaultFor", sender, value, true);
                }
            }
        }
        #endregion Properties


        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RVTemplate() : base()
        {
            Initialize();
        }

        /// <summary>
        /// Constructor that will turn a given slide into a template.  This is mainly used
        /// while migrating old resources from PP4 to PPX, but could also be used to resurrect
        /// a slide in a library that has not been converted to a template.
        /// </summary>
        /// <param name="displaySlide"></param>
        public RVTemplate(IRVDisplaySlide displaySlide) : this()
        {
            // Attempt to clone so we don't mess with the orignial elements
            RVDisplaySlide clonedSlide = displaySlide.Clone() as RVDisplaySlide;
            // If the source cannot be cloned as an RVDisplaySlide, the template stays empty with
            // default settings.
            if (clonedSlide != null)
            {
                // Set the right resolution for the slide
                SetParentResolution((int)displaySlide.Width, (int)displaySlide.Height);

                // Do any translation that's necessary
                clonedSlide.PostLoadProcessing();

                // Now copy over the properties
                PopulateTemplate(clonedSlide, this);

                // And do any post load processing we can for the template
                PostLoadProcessing();
            }
        }

        /// <summary>
        /// Constructor that creates an empty template with the given name.
        /// </summary>
        /// <param name="templateName"></param>
        public RVTemplate(string templateName) : this()
        {
            // The label may not exist after the default constructor, so one is created before the
            // name is set.
            if (Label == null)
            {
                Label = new RVColoredLabel();
            }
            Label.Label = templateName;
        }

        #endregion Constructors


        #region Private Methods

        /// <summary>
        /// Initializes the object to be used as a template
        /// </summary>
        private void Initialize()
        {
        }

        private void PopulateTemplate(RVDisplaySlide slide, RVTemplate template)
        {
            // Copy the slide properties
            template.UseBackgroundColor = slide.UseBackgroundColor;
            template.BackgroundColor = slide.BackgroundColor;

            // Set the DisplayElements and ID tracking for the slide
            foreach (RVDisplayElement slideElement in slide.DisplayElements)
            {
                // If we do not do this things will be super messed up, because of the
                // dictionary associations that are made with the elements in the slide
                slideElement.ParentTemplateID = template.ID;
            }

            template.DisplayElements.AddRange(slide.DisplayElements);
            template.HighlightColor = slide.HighlightColor;
            // The label object is shared with the cloned slide, not copied.
            template.Label = slide.Label;
            // We always want a template to be queued up on a slide
            template.Enabled = true;
            // The timer cue is cloned so the template does not share the cue instance with the
            // source slide.
            template.GoToNextCue = slide.GoToNextCue != null ? slide.GoToNextCue.Clone() as RVSlideTimerCue : null;
            template.HotKey = slide.HotKey;
            template.Notes = slide.Notes;

        }

        #endregion Private Methods


        #region Public Methods

        /// <summary>
        /// Creates a new <see cref="RVDisplaySlide"/> with a most of the properties filled from the this Template
        /// </summary>
        /// <returns></returns>
        public RVDisplaySlide NewSlideFromTemplate()
        {
            RVDisplaySlide slide = RVDisplaySlide.CreateSlide(false);
            // The resolution is set before elements are added, so they are placed against this
            // template's size. Width and Height are cut to whole numbers.
            slide.SetParentResolution((int)this.Width, (int)this.Height);
            PopulateSlide(slide);
            slide.PostLoadProcessing();
            return slide;
        }

        private void PopulateSlide(RVDisplaySlide slide)
        {
            // Start with a clone, to avoid modifying the current template
            RVTemplate clone = this.Clone() as RVTemplate;
            if (clone != null)
            {
                // Do any translation that's necessary
                clone.PostLoadProcessing();

                // Copy properties not available in the template object
                slide.UseBackgroundColor = clone.UseBackgroundColor;
                slide.BackgroundColor = clone.BackgroundColor;

                // Use a copy so we do not modify the collection directly
                var elements = new List<RVDisplayElement>(clone.DisplayElements);

                // The only encumbered order here is to get labels last so that the
                // label name check for uniqueness goes as expected
                foreach (RVDisplayElement element in elements)
                {
                    // Text elements get placeholder text and lose their template link, while every
                    // other element stays tied to the clone's ID, which is a copy of this
                    // template's ID.
                    if (element.Type == RVDisplayElementType.Text)
                    {
                        ((RVText)element).PlainText = "Double-click to edit";
                        element.ParentTemplateID = Guid.Empty;
                    }
                    else
                    {
                        element.ParentTemplateID = clone.ID;
                    }
                    // Each element is detached from the clone before it is added to the slide, so
                    // no element belongs to both. The loop runs over a separate list because the
                    // clone's own collection shrinks during the loop.
                    clone.Remove(element);
                    slide.Add(element);
                }

                // Copy over all the properties left on the template
                slide.HighlightColor = clone.HighlightColor;
                slide.Enabled = clone.Enabled;
                slide.GoToNextCue = clone.GoToNextCue != null ? clone.GoToNextCue.Clone() as RVSlideTimerCue : null;
                slide.HotKey = clone.HotKey;
                slide.LoopToFirst = clone.LoopToFirst;
                slide.Notes = clone.Notes;

                // The clone is thrown away after its elements move to the slide, so its
                // presentation reference is cleared.
                clone.Presentation = null;
            }

            slide.PostLoadProcessing();
        }



        #region IRVPhysicalObject Members

        /// <summary>
        /// This is the serialized deep cloning method. It is similar to <see cref="ICloneable"/>.
        /// It will create a copy of the object and all it's contents by calling each 
        /// classes overidden clone method.
        /// </summary>
        public override object Clone()
        {
            RVDefaultTemplateType defaultFor = _defaultFor;
            _defaultFor = RVDefaultTemplateType.None;          
            // Clearing the default flag before serializing means the copy deserializes with None,
            // so its DefaultFor setter never replaces this template as the selected default in
            // RVTemplateDocument. The flag is restored right after, so the original keeps its
            // role.
            RVTemplate template = RVPro6Serializer<RVTemplate>.CloneProObject(this);
            _defaultFor = defaultFor;
            if (template != null)
            {
                // The serialized copy does not carry the presentation link or the resolution, so
                // both are set again from this template before the integrity check runs.
                template.Presentation = Presentation;
                template.SetParentResolution((int)Width, (int)Height);
                template.ValidateObjectIntegrity();
            }
            return template;
        }

        #endregion IRVPhysicalObject Members

        #endregion Public Methods

    }

}
