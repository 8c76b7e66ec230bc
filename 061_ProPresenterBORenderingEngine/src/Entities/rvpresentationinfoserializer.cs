/*
 * Reads only the root attributes of a saved presentation file to build a lightweight info object,
 * and picks its subtype from the document: PowerPoint, Bible or plain. Load returns null when the
 * file is missing, unreadable, or has no RVPresentationDocument root. Save writes each of the
 * three known types with one XML serializer typed on the base class.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Common;
using ProPresenter.Common;
using System.Xml.XPath;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVPresentationInfoSerializer
    {

        public RVPresentationInfo Load(string path)
        {
            RVPresentationInfo presentationInfo = null;

            if (File.Exists(path))
            {
                XPathDocument doc = null;

                try
                {
                    using (var stream = File.OpenRead(path))
                    {
                        doc = new XPathDocument(stream);
                        var rootnode = doc.CreateNavigator();

                        if (rootnode.MoveToChild("RVPresentationDocument", string.Empty))
                        {

                            // A date that deserializes to 1/1/0001 is treated as unset and
                            // replaced with the current time.
                            DateTime lastDateUsed = RVSerializerHelper.DeserializeDateTime(rootnode.GetAttribute("lastDateUsed", string.Empty));
                            lastDateUsed = (lastDateUsed.CompareTo(new DateTime(1, 1, 1)) == 0) ? DateTime.Now : lastDateUsed;

                            string category = rootnode.GetAttribute("category", string.Empty) ?? string.Empty;

                            string copyrightAuthor = rootnode.GetAttribute("RALVAVIAAuthor", string.Empty) ?? string.Empty;
                            string copyrightSongNumber = rootnode.GetAttribute("RALVAVIASongNumber", string.Empty) ?? string.Empty;
                            string copyrightCopyrightYear = rootnode.GetAttribute("RALVAVIACopyrightYear", string.Empty) ?? string.Empty;
                            string copyrightArtistCredits = rootnode.GetAttribute("RALVAVIAArtistCredits", string.Empty) ?? string.Empty;
                            string copyrightPublisher = rootnode.GetAttribute("RALVAVIAPublisher", string.Empty) ?? string.Empty;

                            string containsPowerPointSlides = rootnode.GetAttribute("containsPowerPointSlides", string.Empty);

                            // The PowerPoint check runs first, so a document carrying both markers
                            // becomes PowerPoint info. Only the presence of the value matters,
                            // since any non-empty text counts. Otherwise the navigator moves into
                            // bibleReference, which must itself have children for Bible info to be
                            // chosen.
                            if (!string.IsNullOrEmpty(containsPowerPointSlides))
                            {
                                presentationInfo = new RVPowerPointPresentationInfo(category, lastDateUsed, Guid.Empty);
                            }
                            else if (rootnode.MoveToChild("bibleReference", string.Empty) && rootnode.HasChildren)
                            {
                                //bible presentation
                                presentationInfo = new RVBiblePresentationInfo(category, lastDateUsed, Guid.Empty, copyrightAuthor, copyrightSongNumber, copyrightCopyrightYear, copyrightArtistCredits, copyrightPublisher);
                            }
                            else
                            {
                                presentationInfo = new RVPresentationInfo(category, lastDateUsed, Guid.Empty, copyrightAuthor, copyrightSongNumber, copyrightCopyrightYear, copyrightArtistCredits, copyrightPublisher);
                            }
                        }
                        else
                        {
                            // A document whose root element is not RVPresentationDocument yields
                            // null.
                            return null;
                        }
                    }
                }
                catch 
                {
                    // Any exception raised while opening or parsing the file is swallowed, and the
                    // method returns null.
                    return null;
                }
            }

            // This is still null when the file does not exist.
            return presentationInfo;
        }


        public void Save(RVPresentationInfo presentation, string path)
        {
            // The comparison uses the exact runtime type, so an instance of any other derived type
            // falls through every branch and nothing is written.
            System.Type type = presentation.GetType();

            if (type == typeof(RVPresentationInfo))
            {
                //normal presentation
                RVXmlSerializer<RVPresentationInfo> serializer = new RVXmlSerializer<RVPresentationInfo>();

                serializer.Save(presentation, path);
            }
            else if (type == typeof(RVBiblePresentationInfo))
            {
                //bible presentation
                RVXmlSerializer<RVPresentationInfo> serializer = new RVXmlSerializer<RVPresentationInfo>();

                serializer.Save(presentation, path);

            }
            else if (type == typeof(RVPowerPointPresentationInfo))
            {
                //powerpoint presentation
                RVXmlSerializer<RVPresentationInfo> serializer = new RVXmlSerializer<RVPresentationInfo>();

                serializer.Save(presentation, path);
            }


        }


    }
}
