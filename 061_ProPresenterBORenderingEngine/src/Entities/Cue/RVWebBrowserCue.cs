/*
 * Defines a cue holding a URL, which also becomes its display name when the cue is constructed.
 * The URL round-trips through a "url" attribute, written as empty when null, and URL changes are
 * raised through a private notifier that serves both the hiding event and the inherited one.
 */
using System.ComponentModel;
using System.Xml.Linq;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Cue
{
    public class RVWebBrowserCue : RVCue
    {
        private string _url;

        public string URL
        {
            get { return _url; }
            set
            {
                // Notifies even when the value is unchanged; DisplayName is not updated here after
                // construction.
                _url = value;
                OnPropertyChanged("URL");
                
            }
        }

        /// <summary>
        /// The default URL is empty, so the display name starts empty as well.
        /// </summary>
        public RVWebBrowserCue()
        {
            URL = string.Empty;
            DisplayName = URL;
        }

        public RVWebBrowserCue(string url)
        {
            URL = url;
            DisplayName = URL;
        }

        #region ICloneable

        public override object Clone()
        {
            RVWebBrowserCue rvCue = DO.Serialization.RVPro6Serializer<RVWebBrowserCue>.CloneProObject(this);
            rvCue.PostCloneProcessing();
            return rvCue;
        }

        #endregion

        #region Serialization

        public override string GetXElementName()
        {
            return "RVWebBrowserCue";
        }

        /// <summary>
        /// Serialing
        /// </summary>
        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement element = base.WriteXElement(mode);
            element.SetAttributeValue("url", URL ?? string.Empty);
            return element;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);

            // A missing attribute restores an empty URL.
            URL = StringHelper.Attribute(node, "url", "", false);
        }

        #endregion Serialization

        #region INotifyPropertyChanged

        /// <summary>
        /// These members hide the inherited ones of the same name, so URL changes are raised both
        /// on this event and through the inherited notification.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The hiding event is declared here and raised only by this private method, so it carries
        /// just the notifications this class raises itself.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            base.OnPropertyChanged(propertyName);
        }

        #endregion
    }
}
