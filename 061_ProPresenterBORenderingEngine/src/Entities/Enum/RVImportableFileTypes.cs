/*
 * Importable text file kinds, each carrying a Description attribute that reflection can read;
 * PlainText is the zero default.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVImportableFileTypes
    {
        [Description("Simple old file from, songselect save as text option")]
        PlainText,
        [Description("Text File From Song Select")]
        SongSelectText,
        [Description("Usr File From Song Select")]
        SongSelectUsrFile,
        [Description("Text File exported from Media Shout")]
        MediaShout
    }
}
