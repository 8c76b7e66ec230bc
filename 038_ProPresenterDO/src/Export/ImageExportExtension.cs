/*
 * Enumerates the image formats, each tagged with its file extension in a Description attribute.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Export {
  public enum ImageExportExtension {
    [Description(".jpg")]
    JPG,

    [Description(".png")]
    PNG
  }
}
