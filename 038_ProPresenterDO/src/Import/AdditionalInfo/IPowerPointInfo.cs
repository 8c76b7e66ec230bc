/*
 * Describes PowerPoint import options; the unattended size is null unless an implementer supplies
 * its own value.
 */
using Pro.Common.Mathematics;

namespace ProPresenter.DO.Import.AdditionalInfo
{
    public interface IPowerPointInfo
    {
        bool               UseLegacyPPTImport { get; }
        bool               IgnoreBackgrounds  { get; }
        Vector2<double>?   UnattendedSize     => null;
    }
}
