/*
 * Loads a presentation file as the matching presentation subclass by first looking at its root
 * element, and saves or deep-copies presentations according to their exact runtime type, all
 * through RVPro6Serializer.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
  using ProPresenter.Common;
  using System;
  using System.IO;
  using System.Xml;
  using System.Xml.Linq;
  using ProPresenter.DO.Serialization;

  public class RVPro6PresentationSerializer
  {
    /// <summary>
    /// The file is read twice: once into an XElement only to choose the type, then again by the
    /// chosen serializer. Returns null for a missing file, unreadable XML, or a root other than
    /// RVPresentationDocument. Errors inside the chosen serializer's Load are not caught here.
    /// </summary>
    public RVPresentation Load(string path)
    {
      RVPresentation presentation = null;
      if (File.Exists(path))
      {
        XElement xelement = null;
        try
        {
          using (FileStream fileStream = File.OpenRead(path))
          using (XmlReader xmlReader = XmlReader.Create((Stream) fileStream, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
            xelement = XElement.Load(xmlReader);
        }
        catch
        {
          return null;
        }
        if (xelement == null)
        {
          return null;
        }
        if (xelement.Name == (XName) "RVPresentationDocument")
        {
          string containsPowerPointSlides = StringHelper.Attribute(xelement, (XName) "containsPowerPointSlides", "", false);
          // Any non-empty value selects the PowerPoint type. Otherwise a bibleReference element
          // that has child elements selects the Bible type, and otherwise the plain type is used.
          if (!string.IsNullOrEmpty(containsPowerPointSlides))
          {
            RVPro6Serializer<RVPowerPointPresentation> pro6Serializer = new RVPro6Serializer<RVPowerPointPresentation>();
            presentation = (RVPresentation) pro6Serializer.Load(path, false);
          }
          else
          {
            if (xelement.Element((XName) "bibleReference") != null && xelement.Element((XName) "bibleReference").HasElements)
            {
              RVPro6Serializer<RVBiblePresentation> pro6Serializer = new RVPro6Serializer<RVBiblePresentation>();
              presentation = (RVPresentation) pro6Serializer.Load(path, false);
            }
            else
            {
              RVPro6Serializer<RVPresentation> pro6Serializer = new RVPro6Serializer<RVPresentation>();
              presentation = pro6Serializer.Load(path, false);
            }
          }
        }
      }
      return presentation;
    }

    /// <summary>
    /// Matches the exact runtime type and writes all three through the RVPresentation serializer.
    /// Any other type returns false without writing.
    /// </summary>
    public bool Save(RVPresentation presentation, string path)
    {
      System.Type type = presentation.GetType();
      if (type == typeof (RVPresentation))
      {
        RVPro6Serializer<RVPresentation> pro6Serializer = new RVPro6Serializer<RVPresentation>();
        return pro6Serializer.Save(presentation, path);
      }
      if (type == typeof (RVBiblePresentation))
      {
        RVPro6Serializer<RVPresentation> pro6Serializer = new RVPro6Serializer<RVPresentation>();
        return pro6Serializer.Save(presentation, path);
      }
      if (!(type == typeof (RVPowerPointPresentation)))
        return false;
      RVPro6Serializer<RVPresentation> powerPointSerializer = new RVPro6Serializer<RVPresentation>();
      return powerPointSerializer.Save(presentation, path);
    }

    /// <summary>
    /// Uses a serializer typed to the exact runtime type, so the copy keeps its subclass. Any other
    /// type returns null.
    /// </summary>
    public RVPresentation Clone(RVPresentation presentation)
    {
      RVPresentation rvPresentation = null;
      System.Type type = presentation.GetType();
      if (type == typeof (RVPresentation))
      {
        RVPro6Serializer<RVPresentation> pro6Serializer = new RVPro6Serializer<RVPresentation>();
        rvPresentation = pro6Serializer.CloneObject(presentation);
      }
      else if (type == typeof (RVBiblePresentation))
      {
        RVPro6Serializer<RVBiblePresentation> pro6Serializer = new RVPro6Serializer<RVBiblePresentation>();
        rvPresentation = (RVPresentation) pro6Serializer.CloneObject(presentation as RVBiblePresentation);
      }
      else if (type == typeof (RVPowerPointPresentation))
      {
        RVPro6Serializer<RVPowerPointPresentation> pro6Serializer = new RVPro6Serializer<RVPowerPointPresentation>();
        rvPresentation = (RVPresentation) pro6Serializer.CloneObject(presentation as RVPowerPointPresentation);
      }
      return rvPresentation;
    }
  }
}
