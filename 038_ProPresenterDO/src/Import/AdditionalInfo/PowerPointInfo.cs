/*
 * Immutable PowerPoint import options; UnattendedSize can be set in an initializer, replacing the
 * interface default of null.
 */
using Pro.Common.Mathematics;

namespace ProPresenter.DO.Import.AdditionalInfo
{
    public record PowerPointInfo(bool UseLegacyPPTImport, bool IgnoreBackgrounds) : IPowerPointInfo
    {
        public Vector2<double>? UnattendedSize { get; init; }
    }
}
