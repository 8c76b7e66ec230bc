/*
 * Reads summary information about a presentation from its root element attributes without loading
 * the whole presentation. It picks a plain, Bible or PowerPoint info type from what the file
 * contains, and writes such info back with an XML serializer.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
  using ProPresenter.BO.Common;
  using ProPresenter.Common;
  using System;
  using System.IO;
  using System.Xml;
  using System.Xml.XPath;

  public class RVPro6PresentationInfoSerializer
  {
    /// <summary>
    /// Returns null if the file is missing, if the first element is not RVPresentationDocument, or
    /// if anything in the read throws. DTD processing is ignored and no resolver is set.
    /// </summary>
    public RVPresentationInfo Load(string path)
    {
      RVPresentationInfo presentationInfo = null;
      XPathDocument xpathDocument = null;
      try
      {
        if (File.Exists(path))
        {
          using (FileStream fileStream = File.OpenRead(path))
          using (XmlReader xmlReader = XmlReader.Create((Stream) fileStream, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
          {
            xpathDocument = new XPathDocument(xmlReader);
            XPathNavigator xpathNavigator = xpathDocument.CreateNavigator();
            if (xpathNavigator.MoveToChild("RVPresentationDocument", string.Empty))
            {
              DateTime? storedLastDateUsed = RVSerializerHelper.DeserializeDateTimeOrNull(xpathNavigator.GetAttribute("lastDateUsed", string.Empty));
              // A null value stays null. The default DateTime value is replaced with the current
              // time, and any other value is kept.
              DateTime? lastDateUsed = !storedLastDateUsed.HasValue ? new DateTime?() : new DateTime?((storedLastDateUsed.Value.CompareTo(new DateTime(1, 1, 1)) != 0) ? storedLastDateUsed.Value : DateTime.Now);
              string category = xpathNavigator.GetAttribute("category", string.Empty) ?? string.Empty;
              string author = xpathNavigator.GetAttribute("RALVAVIAAuthor", string.Empty) ?? string.Empty;
              string songNumber = xpathNavigator.GetAttribute("RALVAVIASongNumber", string.Empty) ?? string.Empty;
              string copyrightYear = xpathNavigator.GetAttribute("RALVAVIACopyrightYear", string.Empty) ?? string.Empty;
              string artistCredits = xpathNavigator.GetAttribute("RALVAVIAArtistCredits", string.Empty) ?? string.Empty;
              string publisher = xpathNavigator.GetAttribute("RALVAVIAPublisher", string.Empty) ?? string.Empty;
              Guid? selectedArrangementID = RVSerializerHelper.DeserializeNullableGuid(xpathNavigator.GetAttribute("selectedArrangementID", string.Empty));
              // A missing or empty arrangement id becomes Guid.Empty.
              Guid activeArrangementID = selectedArrangementID.HasValue ? selectedArrangementID.GetValueOrDefault() : Guid.Empty;
              string containsPowerPointSlides = xpathNavigator.GetAttribute("containsPowerPointSlides", string.Empty);
              // Order matters: any non-empty containsPowerPointSlides value wins, even "false".
              // Otherwise a bibleReference child that has children yields Bible info, and
              // otherwise the info is plain.
              presentationInfo = !string.IsNullOrEmpty(containsPowerPointSlides) ? (RVPresentationInfo) new RVPowerPointPresentationInfo(category, lastDateUsed, activeArrangementID) : (!xpathNavigator.MoveToChild("bibleReference", string.Empty) || !xpathNavigator.HasChildren ? new RVPresentationInfo(category, lastDateUsed, activeArrangementID, author, songNumber, copyrightYear, artistCredits, publisher) : new RVBiblePresentationInfo(category, lastDateUsed, activeArrangementID, author, songNumber, copyrightYear, artistCredits, publisher));
            }
          }
        }
      }
      catch
      {
        return null;
      }
      return presentationInfo;
    }

    /// <summary>
    /// All three known types are written with the base-type serializer. Any other runtime type,
    /// including a further subclass, returns without writing, and a null argument throws at
    /// GetType.
    /// </summary>
    public void Save(RVPresentationInfo presentation, string path)
    {
      System.Type type = presentation.GetType();
      if (type == typeof (RVPresentationInfo))
      {
        new RVXmlSerializer<RVPresentationInfo>().Save(presentation, path);
      }
      else
      {
        if (type == typeof (RVBiblePresentationInfo))
        {
          new RVXmlSerializer<RVPresentationInfo>().Save(presentation, path);
        }
        else
        {
          if (!(type == typeof (RVPowerPointPresentationInfo)))
            return;
          new RVXmlSerializer<RVPresentationInfo>().Save(presentation, path);
        }
      }
    }
  }
}
