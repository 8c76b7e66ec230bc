/*
 * Converts a slide group to and from an "RVSlideGrouping" XElement holding name, color and uuid
 * attributes plus a "slides" array of child slide elements. Writing emits the group attributes and
 * then one child per slide. Reading runs in a fixed order: it rebuilds the label, copies a hotkey
 * from the preference group label with the same colour, restores the ID, then creates each slide
 * from its type flags and adds it through AddSlide. Last, it gives the first slide the first
 * character of the group's hotkey.
 */
using System;
using System.Xml.Linq;

using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Common;
using ProPresenter.Common.Serializer;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public partial class RVSlideGroup : IXElementSerializable
    {
        public virtual String GetXElementName()
        {
            return "RVSlideGrouping";
        }

        public virtual XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = new XElement(GetXElementName());

            // The name attribute falls back to an empty string, so it is present even when there
            // is no label or the label text is null.
            if (this.Label != null && this.Label.Label != null)
            {
                node.SetAttributeValue("name", this.Label.Label);
            }
            else
            {
                node.SetAttributeValue("name", "");
            }
            // Colour is written only when a Label is present.
            if (this.Label != null)
            {
                node.SetAttributeValue("color", RVSerializerHelper.Serialize(this.Label.LabelColor, true));
            }
            node.SetAttributeValue("uuid", RVSerializerHelper.Serialize(this.ID));

            var arraySlides = new XElement("array");
            arraySlides.SetElementIvarName("slides");

            // sub nodes
            foreach (var slide in this.Slides)
            {
                if (slide is IXElementSerializable)
                {
                    // Slides that do not implement IXElementSerializable are left out of the
                    // array; the rest are written in collection order.
                    arraySlides.Add((slide as IXElementSerializable).WriteXElement(mode));
                }
            }

            node.Add(arraySlides);

            return node;
        }

        public virtual void ReadXElement(RVSerializerInfo si, XElement node)
        {
            this.Label = RVSerializerHelper.DeserializeLabel(node.Attribute("name", "", false), node.Attribute("color", "", false));

            // Tell the label which HotKey it has. This assumes the the hotkey has already been assigned when deserializing the group labels in the file.
            RVObservableCollection<RVColoredLabel> labels = RVPreferencesLabels.GetInstance().GroupLabels;
            // Matching is by colour only, not by label text, and the loop does not stop at the
            // first hit, so when several preference labels share a colour the last one's hotkey
            // wins.
            foreach (RVColoredLabel label in labels)
            {
                if (label.LabelColor == this.Label.LabelColor)
                {
                    this.Label.HotKeyValue = label.HotKeyValue;
                }
            }


            this.ID = RVSerializerHelper.DeserializeGuid(node.Attribute("uuid", "", false));

            var slidesNode = node.ElementByIvarName("slides", "array");
            if (slidesNode != null)
            {
                foreach (var slideNode in slidesNode.Elements())
                {
                    IRVDisplaySlide displaySlide = null;

                    // The flags are checked in a fixed order: PowerPoint wins over web when both
                    // are set, then a template is chosen only if ParentPresentation is an
                    // RVTemplateGroup, and anything else becomes an ordinary slide.
                    // ParentPresentation must therefore be assigned before this method runs for
                    // template slides to be recognised.
                    bool isWebSlide = RVSerializerHelper.DeserializeBool(slideNode.Attribute("isWebSlide", "", false));
                    
                    bool isPowerPointSlide = RVSerializerHelper.DeserializeBool(slideNode.Attribute("isPowerPointSlide", "", false));
                    if (isPowerPointSlide)
                    {
                        displaySlide = new RVPowerPointDisplaySlide();
                        (displaySlide as RVPowerPointDisplaySlide).ReadXElement(si, slideNode);
                    }
                    else if (isWebSlide)
                    {
                        displaySlide = new RVWebSlide();
                        (displaySlide as RVWebSlide).ReadXElement(si, slideNode);
                    }
                    else if (this.ParentPresentation is RVTemplateGroup)
                    {
                        displaySlide = new RVTemplate();
                        (displaySlide as RVTemplate).ReadXElement(si, slideNode);
                    }
                    else
                    {
                        displaySlide = RVDisplaySlide.CreateSlide(false);
                        (displaySlide as RVDisplaySlide).ReadXElement(si, slideNode);
                    }

                    // AddSlide uses its default isUndoable=true, so each slide read opens its own
                    // nested undo record and recomputes the group anchor flag.
                    AddSlide(displaySlide);
                }

                //If we have slides in the group, the first one carries the group's hotkey
                if ((this.Slides != null && this.Slides.Count > 0) && (!String.IsNullOrEmpty(this.Label.HotKeyValue)))
                {
                    // Only the first character of the hotkey string is passed on; a hotkey of
                    // "AB", for example, gives the first slide 'A'.
                    this.Slides[0].GroupHotKey = Label.HotKeyValue[0];
                }
                
            }
        }     
    }
}
