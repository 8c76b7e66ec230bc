/*
 * Serializes a preroll-slide action as one XML element. With the field defaults, GetXml returns
 * <RVNodeActionPrerollSlide index="-1" location="" background="true" />.
 */
using System.Xml.Linq;

namespace ProPresenter.BO.Tools {
    public class RVNodeActionPrerollSlide :  IRVMasterSlaveCommand {
        public int _slideIndex = -1;
        public string _location = string.Empty;
        public bool _background = true;

        

        public string GetXml() {
            XElement rootElement = new XElement("RVNodeActionPrerollSlide");
            rootElement.SetAttributeValue("index", _slideIndex);
            rootElement.SetAttributeValue("location", _location);
            rootElement.SetAttributeValue("background", _background);
            return rootElement.ToString();
            }

        }

    }
