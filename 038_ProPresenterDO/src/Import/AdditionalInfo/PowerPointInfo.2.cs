/*
 * Serializable PowerPoint import options: legacy import mode and ignoring slide backgrounds.
 */
using System.Runtime.Serialization;

namespace ProPresenter.DO.Import.AdditionalInfo
{
    public record PowerPointInfo([property: DataMember]bool UseLegacyPPTImport, [property: DataMember]bool IgnoreBackgrounds) : IPowerPointInfo;
}
