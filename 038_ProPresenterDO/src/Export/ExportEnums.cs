/*
 * Export enums for conflict resolution, output format and image type; the Description attribute on
 * each image value holds its file extension.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Export;

    public enum ConflictResolveResult
    {
        NewVersion,
        Overwrite,
        Abort
    }

    public enum DocumentExportOption
    {
        PlainText,
        Document,
        Bundle,
        Image
    }

    public enum ImageExportExtension
    {
        [Description(".jpg")]
        JPG,
        [Description(".png")]
        PNG
    }
