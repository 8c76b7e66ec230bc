/*
 * Reads, writes and copies presentation files by choosing a typed RVXmlSerializer for each of
 * three presentation kinds. Load parses the file once with XPath to learn its kind from the root
 * element, then hands the same path to the matching serializer. Save and Clone instead choose by
 * the exact runtime type of the object they are given. The class holds no state, so calls can come
 * in any order.
 */
using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.IO;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVPresentationSerializer
    {
        /// <summary>
        /// Returns null when the file does not exist (File.Exists is false for a null or empty
        /// path), when the XML cannot be read, or when the root element is not
        /// RVPresentationDocument; otherwise the file is read a second time by the chosen
        /// serializer.
        /// </summary>
        public RVPresentation Load(string path)
        {
            RVPresentation presentation = null;
            if (File.Exists(path))
            {
                XPathDocument xPathDoc = null;
                // This first parse only detects the kind of presentation, and any read or parse
                // error here gives null instead of an exception.
                try
                {
                    using (FileStream stream = File.OpenRead(path))
                    {
                        xPathDoc = new XPathDocument(stream);
                    }
                }
                catch (Exception)
                {
                    return null;
                }
                XPathNavigator nav = xPathDoc.CreateNavigator();
                // The navigator starts at the document root, so this tests the name of the
                // top-level element with no namespace.
                if (nav.MoveToChild("RVPresentationDocument",string.Empty))
                {
                    string containsPowerPointSlides = nav.GetAttribute("containsPowerPointSlides", string.Empty);
                    // Only the presence of the attribute counts, so any non-empty value, even
                    // "false", picks the PowerPoint serializer.
                    if (!string.IsNullOrEmpty(containsPowerPointSlides))
                    {
                        RVXmlSerializer<RVPowerPointPresentation> ppttSerializer = new RVXmlSerializer<RVPowerPointPresentation>();
                        presentation = ppttSerializer.Load(path);
                    }
                    else if (nav.MoveToChild("bibleReference", string.Empty) && nav.HasChildren)
                    {
                        // Reached only when a bibleReference child exists and has children of its
                        // own; an empty bibleReference element falls through to the plain
                        // presentation serializer.
                        RVXmlSerializer<RVBiblePresentation> bibleSerializer = new RVXmlSerializer<RVBiblePresentation>();
                        presentation = bibleSerializer.Load(path) as RVBiblePresentation;
                    }
                    else
                    {
                        RVXmlSerializer<RVPresentation> presentationSerializer = new RVXmlSerializer<RVPresentation>();
                        presentation = presentationSerializer.Load(path) as RVPresentation;
                    }                
                }
            }
            return presentation;
        }

        /// <summary>
        /// Matching is on the exact type, so a subclass of any of the three types writes nothing,
        /// and a null presentation throws at GetType.
        /// </summary>
        public void Save(RVPresentation presentation, string path)
        {
            System.Type type = presentation.GetType();
            if (type == typeof(RVPresentation))
            {
                RVXmlSerializer<RVPresentation> presentationSerializer = new RVXmlSerializer<RVPresentation>();
                presentationSerializer.Save(presentation as RVPresentation, path);
            }
            else if (type == typeof(RVBiblePresentation))
            {
                RVXmlSerializer<RVPresentation> bibleSerializer = new RVXmlSerializer<RVPresentation>();
                bibleSerializer.Save(presentation as RVBiblePresentation, path);
            }
            else if (type == typeof(RVPowerPointPresentation))
            {
                RVXmlSerializer<RVPresentation> ppttSerializer = new RVXmlSerializer<RVPresentation>();
                ppttSerializer.Save(presentation as RVPowerPointPresentation, path);
            }     
        }

        /// <summary>
        /// Uses the same exact-type matching as Save, so an unmatched type returns null.
        /// </summary>
        public RVPresentation Clone(RVPresentation presentation)
        {
            RVPresentation newPresentation = null;
            System.Type type = presentation.GetType();
            if (type == typeof(RVPresentation))
            {
                RVXmlSerializer<RVPresentation> presentationSerializer = new RVXmlSerializer<RVPresentation>();
                newPresentation = presentationSerializer.Clone(presentation) as RVPresentation;
            }
            else if (type == typeof(RVBiblePresentation))
            {
                RVXmlSerializer<RVBiblePresentation> bibleSerializer = new RVXmlSerializer<RVBiblePresentation>();
                newPresentation = bibleSerializer.Clone(presentation as RVBiblePresentation) as RVBiblePresentation;
            }
            else if (type == typeof(RVPowerPointPresentation))
            {
                RVXmlSerializer<RVPowerPointPresentation> ppttSerializer = new RVXmlSerializer<RVPowerPointPresentation>();
                newPresentation = ppttSerializer.Clone(presentation as RVPowerPointPresentation) as RVPowerPointPresentation;
            }
            return newPresentation;
        }
    }
}
