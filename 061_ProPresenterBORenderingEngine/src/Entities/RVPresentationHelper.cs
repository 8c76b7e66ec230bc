/*
 * Two static helpers: one rewrites the category attribute in a presentation file on disk, and the
 * other routes saving of a mask, prop or template presentation to that type's own Save.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
  using Common;
  using Enum;
  using System;
  using System.IO;
  using System.Xml;

  public static class RVPresentationHelper
  {
    public static void SaveCategory(string presentationPath, string category)
    {
      // A missing file is ignored. An unchanged category returns early below, so the file is not
      // rewritten.
      if (!File.Exists(presentationPath))
        return;
      XmlDocument xmlDocument = new XmlDocument();
      xmlDocument.XmlResolver = null;
      xmlDocument.Load(presentationPath);
      XmlElement documentElement = xmlDocument.DocumentElement;
      if (!(documentElement.Attributes["category"].Value != category))
        return;
      documentElement.Attributes["category"].Value = category;
      // The library watcher is paused so this save does not count as an outside change; it is
      // switched back on even if Save throws.
      RVPresentationDocument.SwitchLibraryWatch(false);
      try
      {
        xmlDocument.Save(presentationPath);
      }
      finally
      {
        RVPresentationDocument.SwitchLibraryWatch(true);
      }
    }

    /// <summary>
    /// Null input and other presentation types are ignored. The mask and prop Save calls take no
    /// argument, so for those the passed object is used only for its Type.
    /// </summary>
    public static void SaveEdited_Props_Mask_Templates(Interface.IRVPresentation presentation)
    {
      if (presentation == null)
        return;
      switch (presentation.Type)
      {
        case RVPresentationType.Mask:
          RVMaskPresentation.Save();
          break;
        case RVPresentationType.Prop:
          RVPropPresentation.Save();
          break;
        case RVPresentationType.Template:
          RVTemplateDocument.Save((object) presentation as RVTemplateGroup);
          break;
      }
    }
  }
}
