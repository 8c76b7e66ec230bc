/*
 * Turns presentation and slide objects into XmlDocuments by serializing them under a wrapper root
 * element into memory and parsing the result back. It also rewrites a base64-encoded RTF text node
 * with new plain text while carrying over the alignment and outline of the original. A RichTextBox
 * serves as the working buffer for that RTF edit.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Windows;

using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities.Importers
{
    public static class RVXmlManipulator
    {
        public static XmlDocument GetDocument(RVPresentation Presentation)
        {
            // Stays null for a null input; if parsing fails, an empty XmlDocument is returned
            // instead.
            XmlDocument oXml = null;
            if (Presentation != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    using (XmlWriter writer = XmlWriter.Create(stream))
                    {
                        writer.WriteStartElement("RVPresentationDocument");

                        Presentation.WriteXml(writer);

                        writer.WriteEndElement();
                    }

                    // The writer's using block has ended, so its output is flushed before the
                    // stream is rewound for Load.
                    stream.Seek(0, SeekOrigin.Begin);

                    oXml = new XmlDocument();
                    try
                    {
                        oXml.Load(stream);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return oXml;
        }

        /// <summary>
        /// Same steps as the presentation overload, with an RVDisplaySlide root element.
        /// </summary>
        public static XmlDocument GetDocument(RVDisplaySlide Presentation)
        {
            XmlDocument oXml = null;
            if (Presentation != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    using (XmlWriter writer = XmlWriter.Create(stream))
                    {
                        writer.WriteStartElement("RVDisplaySlide");

                        Presentation.WriteXml(writer);

                        writer.WriteEndElement();
                    }

                    stream.Seek(0, SeekOrigin.Begin);

                    oXml = new XmlDocument();
                    try
                    {
                        oXml.Load(stream);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return oXml;
        }


        public static void SetPrimaryTextNode(RichTextBox rtb, ref XmlNode primarytextnode, string plaintext)
        {
            string encodedbase64_1 = primarytextnode.Value;
            string decodedrtf_2 = RVSerializerHelper.GetDecodedRTF(encodedbase64_1);
            RVMacRTFHelper rtfhelper = new RVMacRTFHelper(decodedrtf_2);
            // Loading the decoded RTF first leaves the box holding that content before the plain
            // text replaces it.
            rtb.Rtf = decodedrtf_2;
            rtb.Text = plaintext;

            rtb.SelectAll();
            // Alignment read from the original RTF is applied to the whole new text.
            rtb.SelectionAlignment = rtfhelper.WindowsAlignment;
            // This helper reads the box's regenerated RTF, and the original outline is added to it
            // only when the new text is non-empty.
            RVMacRTFHelper rtfhelper2 = new RVMacRTFHelper(rtb.Rtf);
            if (rtb.Text != null && rtb.Text != "")
            {
                rtfhelper2.SetOutline(rtfhelper.OutlineWidth, rtfhelper.OutlineColor);
            }
            // The node's value is overwritten in place with the re-encoded RTF.
            primarytextnode.Value = RVSerializerHelper.Base64Encode(rtfhelper2.RTF);
        }
    }
}
