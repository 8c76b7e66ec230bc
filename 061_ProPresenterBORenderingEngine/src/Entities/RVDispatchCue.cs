/*
 * A cue that carries one display element as its payload, together with a payload type. The type is
 * written as a payloadClassName attribute and the element inside a payload child. Reading always
 * builds the payload as an RVDVD, whatever the type says. Setting Payload copies the element's
 * Name into DisplayName.
 */
using System;
using System.Xml;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVDispatchCue : RVCue
    {
        #region Public Properties

        public RVPayloadType PayloadType { get; set; }

        private RVDisplayElement _payload;

        public RVDisplayElement Payload
        {
            get { return _payload; }
            // Name is read from the new value, so assigning null throws.
            set { _payload = value; DisplayName = Payload.Name; }
        }

        #endregion

        #region Override Methods

        public override string GetElementName()
        {
            return "RVDispatchCue";
        }

        protected override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            // Enum.Parse throws ArgumentException when the mapped name matches no RVPayloadType
            // member.
            PayloadType =
                (RVPayloadType)
                    System.Enum.Parse(typeof(RVPayloadType),
                               RVSerializerHelper.DeserializePayloadClassName(
                                   reader.GetAttribute("payloadClassName")));
        }

        protected override void ReadXmlElements(XmlReader reader)
        {
            base.ReadXmlElements(reader);
            Payload = new RVDVD();
            Payload.ReadXml(reader);
            // The Payload setter ran before ReadXml filled in the element, so DisplayName is
            // copied again here to pick up the name that was just read.
            DisplayName = Payload.Name;
        }

        protected override void WriteXmlAttributes(XmlWriter writer)
        {
            base.WriteXmlAttributes(writer);
            writer.WriteAttributeString("payloadClassName",
                                        RVSerializerHelper.SerializePayloadClassName(PayloadType.ToString()));
        }

        protected override void WriteXmlElements(XmlWriter writer)
        {
            base.WriteXmlElements(writer);
            writer.WriteStartElement("payload");
            Payload.WriteXml(writer);
            writer.WriteEndElement();
        }

        public override object Clone()
        {
            var clonedObject = DO.Serialization.RVSerializer<RVDispatchCue>.CloneProObject(this);
            return clonedObject;
        }
        #endregion

    }
}
