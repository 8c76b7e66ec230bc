/*
 * Represents a slide that shows web content from a URI. It adds that address to the base display
 * slide's XML attributes and property-change notifications.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;

using ProPresenter.DO.Serialization;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{

    /// <summary>
    /// This is to render media web content view.
    /// </summary>
    [KnownType(typeof(RVDisplaySlide))]
    public class RVWebSlide : RVDisplaySlide
    {
        public RVWebSlide()
        {
            Initialize();
        }

        /// <summary>
        /// A string that cannot be parsed as a URI yields a localhost address instead of an
        /// exception. The result is written to the field directly, so only the default set by
        /// Initialize raises a property change.
        /// </summary>
        public RVWebSlide(string uriString)
        {
            Initialize();

            try
            {
                _webSource = new Uri(uriString);
            }
            catch (UriFormatException)
            {
                _webSource = new Uri("http://localhost/");
            }
        }

        public RVWebSlide(RVMediaCue mediaCue)
            : base(mediaCue)
        {
            Initialize();
        }

        public RVWebSlide(Interface.RVDisplayElement displayElement)
            : base(displayElement)
        {
            Initialize();
        }

        private void Initialize()
        {

            // Every constructor starts from this fixed default address, which the string
            // constructor or ReadXmlAttributes may then replace.
            WebSource = new Uri("http://www.google.co.in//");
        }

        public Uri _webSource;

        [DataMember()]
        public Uri WebSource
        {
            get { return _webSource; }
            set
            {
                Uri oldValue = _webSource; _webSource = value;
                OnPropertyChanged("WebSource", oldValue, value, true);
            }
        }

        public override object Clone()
        {
            // Copies by serializing through CloneProObject, then runs the integrity check on the
            // copy before returning it.
            RVDisplaySlide newIndex = RVSerializer<RVWebSlide>.CloneProObject(this);

            newIndex.ValidateObjectIntegrity();

            return newIndex;
        }

        protected override void ReadXmlAttributes(XmlReader reader)
        {
            string webSource = reader.GetAttribute("webSource");

            // Only a well-formed absolute URI replaces the current value; anything else keeps the
            // constructor default.
            if (Uri.IsWellFormedUriString(webSource, UriKind.Absolute))
            {
                WebSource = new Uri(webSource);
            }

            base.ReadXmlAttributes(reader);
        }

        protected override void WriteXmlAttributes(XmlWriter writer)
        {

            // Marks the element as a web slide and writes the absolute form of WebSource before
            // the base attributes.
            writer.WriteAttributeString("isWebSlide", RVSerializerHelper.Default("isWebSlide", "1"));
            writer.WriteAttributeString("webSource", WebSource.AbsoluteUri);

            base.WriteXmlAttributes(writer);
        }

        public override Enum.RVSlideType Type
        {
            get { return Enum.RVSlideType.WebSlide; }
        }
    }
}
