using System;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Runtime.Serialization;
using System.Drawing;
using System.Xml;
using ProPresenter.DO.Serialization;
using ProPresenter.Common;
using System.Windows.Media;
using System.Text.RegularExpressions;
using ProPresenter.BO.Common.Preferences;
using System.Xml.Linq;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVCCLIPresentation : RVPresentation
    {
        #region constants

        /// <summary>
        /// These names are matched exactly and case-sensitively by the switch in
        /// Placeholder_MatchEvaluator against the text captured inside each placeholder.
        /// </summary>
        public const string ARTIST = "Artist";
        public const string AUTHOR = "Author";
        public const string PUBLISHER = "Publisher";
        public const string TITLE = "Title";
        public const string COPYRIGHTYEAR = "© Copyright Year";
        public const string LICENSENUMBER = "License Number";
        public const string SONGNUMBER = "Song Number";
        /// <summary>
        /// As a format string with TITLE it gives "[!PLACEHOLDER Title]", the same form used by the
        /// default template and recognised by the regex.
        /// </summary>
        public static readonly string PLACEHOLDER_TAG = @"[!PLACEHOLDER {0}]";

        #endregion

        #region static variables

        /// <summary>
        /// This is the single shared instance, assigned only inside Load, which GetInstance calls
        /// under _syncLock.
        /// </summary>
        private static RVCCLIPresentation _ralvaviaPresentation;
        private static object _syncLock = new Object();

        #endregion

        private string _copyrightTextTemplate;
        /// <summary>
        /// PopulatePlaceholders sets this just before Regex.Replace, because the match evaluator
        /// receives only a Match and needs another way to reach the source presentation's fields.
        /// </summary>
        private IRVPresentation _copyrightInfo;

        public override RVPresentationType Type
        {
            get { return RVPresentationType.RALVAVIA; }
        }

        public override bool IsEditable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// This returns the shared instance's first slide, or null when its slide list is empty.
        /// </summary>
        public static IRVDisplaySlide RALVAVIASlide
        {
            get
            {
                RVCCLIPresentation ralvavia = GetInstance();

                IRVDisplaySlide slide = null;

                if (ralvavia.Slides.Count > 0)
                {
                    slide = ralvavia.Slides[0];
                }

                return slide;
            }
        }

        [DataMember]
        public string CopyrightTextTemplate
        {
            get { return _copyrightTextTemplate; }
            set { _copyrightTextTemplate = value; }
        }


        #region constructor

        public RVCCLIPresentation() : base("RALVAVIAPresentation")
        {
            this.Initialize();
        }

        #endregion

        #region private methods

        void Initialize()
        {
            
        }

        /// <summary>
        /// This builds the fallback slide: one stretched, centred white text element of size 18,
        /// inset 20 units on each side of the current Width×Height; for example, 1024×768 gives a
        /// 984×728 box at (20,20).
        /// </summary>
        private void DefaultRALVAVIASlide()
        {
            RVText text = new RVText("RALVAVIA #");

            text.HorizontalAlignment = RVHorizontalAlignment.Stretch;
            text.VerticalAlignment = RVVerticalAlignment.Center;

            RVDisplaySlide slide = RVDisplaySlide.CreateSlide(text, false);
            AddSlide(slide);
            // The resolution rectangle is taken from this presentation's Width and Height at the
            // moment the slide is created, and both Position and Font receive it before their
            // values are set.
            RectangleF res = new RectangleF(0, 0, this.Width, this.Height);
            text.Position.CurrentResolution = res;
            text.Position.X = 20;
            text.Position.Y = 20;
            text.Position.Width = res.Width - 40;
            text.Position.Height = res.Height - 40;
            text.Font.CurrentResolution = res;
            text.Font.Size = 18;
            text.Font.ForeColor = Colors.White;

            this.CopyrightTextTemplate = @"""[!PLACEHOLDER Title]"" [!PLACEHOLDER Author]" + Environment.NewLine +
                                         "[!PLACEHOLDER © Copyright Year] [!PLACEHOLDER Publisher]" + Environment.NewLine +
                                         "RALVAVIA License #[!PLACEHOLDER License Number]";
        }

        #endregion

        #region public methods (include static)

        /// <summary>
        /// This uses double-checked locking: the outer test skips the lock once the instance
        /// exists, and the inner test stops a thread that waited on the lock from loading a second
        /// time.
        /// </summary>
        public static RVCCLIPresentation GetInstance()
        {
            if (_ralvaviaPresentation == null)
            {
                lock (_syncLock)
                {
                    if (_ralvaviaPresentation == null)
                    {
                        Load();
                    }
                }
            }

            return _ralvaviaPresentation;
        }

        /// <summary>
        /// The placeholders are filled before Width and Height are copied from the given
        /// presentation. Transition data is copied only when the input is an RVPresentation, and
        /// the returned slide is the shared one, modified in place.
        /// </summary>
        public static IRVDisplaySlide GetCopyrightDisplayForSlide(IRVPresentation presentation)
        {
            RVCCLIPresentation ralvavia = GetInstance();
            RVDisplaySlide slide = (RVDisplaySlide)RVCCLIPresentation.RALVAVIASlide;
            string copyrightText = ralvavia.PopulatePlaceholders(presentation, ralvavia.CopyrightTextTemplate);
            ralvavia.Width = presentation.Width;
            ralvavia.Height = presentation.Height;

            RVPresentation p = presentation as RVPresentation;
            if (p != null)
            {
                slide.TransitionData = p.TransitionData;
            }

            if (slide != null)
            {
                slide.PrimaryText = copyrightText;
            }
            
            return slide;
        }

        private string PopulatePlaceholders(IRVPresentation presentation, string copyrightTextTemplate)
        {
            _copyrightInfo = presentation;
            // The fieldname group takes one or more characters from ©, '?', letters, digits and
            // whitespace, ending at ']'; for example, "[!PLACEHOLDER License Number]" captures
            // "License Number".
            var regex = new Regex(@"\[!PLACEHOLDER (?<fieldname>([\xA9?a-zA-Z0-9\s])+)]");
            var copyrightRALVAVIAText = regex.Replace(copyrightTextTemplate, Placeholder_MatchEvaluator);

            return copyrightRALVAVIAText;
        }

        /// <summary>
        /// When a captured name matches no case, the result stays string.Empty, so that placeholder
        /// disappears from the output text.
        /// </summary>
        string Placeholder_MatchEvaluator(Match match)
        {
            string replacementText = string.Empty;
            string fieldname = match.Groups["fieldname"].Value;
            switch (fieldname)
            {
                case ARTIST:
                    replacementText = _copyrightInfo.Artist;
                    break;
                case AUTHOR:
                    replacementText = _copyrightInfo.Author;
                    break;
                case COPYRIGHTYEAR:
                    replacementText = "© " + _copyrightInfo.Year;
                    break;
                case LICENSENUMBER:
                    // The licence number comes from the application's general preferences, not
                    // from the presentation being described.
                    RVPreferencesGeneral pg = RVPreferencesGeneral.GetInstance();
                    replacementText = pg.RALVAVIANumber;
                    break;
                case PUBLISHER:
                    replacementText = _copyrightInfo.Publisher;
                    break;
                case TITLE:
                    replacementText = _copyrightInfo.Title;
                    break;
                case SONGNUMBER:
                    replacementText = _copyrightInfo.RALVAVIANo;
                    break;
            }
            return replacementText;
        }

        /// <summary>
        /// A null result from the serializer produces a new instance with the default slide and
        /// template. A loaded instance goes through PostLoadProcessing and gets the default slide
        /// only if it has no slides.
        /// </summary>
        private static void Load()
        {
            RVPro6Serializer<RVCCLIPresentation> serializer = new RVPro6Serializer<RVCCLIPresentation>();

            _ralvaviaPresentation = serializer.Load(GarroNexDataFolders.Instance.RalvaviaDocumentPath, true);

            if (_ralvaviaPresentation == null)
            {
                _ralvaviaPresentation = new RVCCLIPresentation();                

                _ralvaviaPresentation.DefaultRALVAVIASlide();

            }
            else
            {
                _ralvaviaPresentation.PostLoadProcessing();
                
                // If for some reason there are no slides (probably corrupt doc),
                // then recreate the default slide.
                if (_ralvaviaPresentation.Slides.Count == 0)
                {
                    _ralvaviaPresentation.DefaultRALVAVIASlide();
                }
            }
        }

        /// <summary>
        /// This writes the current shared instance to the same path that Load reads from.
        /// </summary>
        public static void Save()
        {
            RVPro6Serializer<RVCCLIPresentation> serializer = new RVPro6Serializer<RVCCLIPresentation>();

            serializer.Save(_ralvaviaPresentation, GarroNexDataFolders.Instance.RalvaviaDocumentPath);
        }


        #region Serialization

        public override void ReadXml(XmlReader reader)
        {
            // The attribute is read while the reader is still positioned on this element, before
            // the base class reads the rest; XmlReader.GetAttribute yields null when the attribute
            // is absent.
            this.CopyrightTextTemplate = reader.GetAttribute("CopyrightTextTemplate");

            base.ReadXml(reader);
        }

        public override void WriteXml(XmlWriter writer)
        {
            // XmlWriter requires attributes to be written before any child content, so this must
            // come before base.WriteXml.
            writer.WriteAttributeString("CopyrightTextTemplate", this.CopyrightTextTemplate);

            base.WriteXml(writer);
        }

        /// <summary>
        /// This XElement name differs from the "RALVAVIAPresentation" name that the constructor
        /// passes to the base class.
        /// </summary>
        public override string GetXElementName()
        {
            return "RVCCLIPresentation";
        }

        public override XElement WriteXElement(ProPresenter.Common.RVSerializerMode mode)
        {
            XElement node = base.WriteXElement(mode);
            node.SetAttributeValue("CopyrightTextTemplate", this.CopyrightTextTemplate);
            return node;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // In the XElement path, a missing attribute produces an empty template rather than
            // null.
            this.CopyrightTextTemplate = StringHelper.Attribute(node, "CopyrightTextTemplate", string.Empty, false);
            base.ReadXElement(si, node);
        }

        #endregion

        #endregion
    }
}
