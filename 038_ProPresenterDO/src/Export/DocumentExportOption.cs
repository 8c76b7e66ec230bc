/*
 * Enumerates export formats: plain text, document, bundle or image.
 */
namespace ProPresenter.DO.Export {
  public enum DocumentExportOption {
    PlainText,

    Document,

    Bundle,

    Image
  }
}
