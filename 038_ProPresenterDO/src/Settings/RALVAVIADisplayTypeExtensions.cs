/*
 * Converts between the app's RALVAVIADisplayType and the protobuf DisplayType, mapping the four
 * shared member names one to one.
 */
using static Pro.SerializationInterop.RVProtoData.RALVAVIADocument.Types;

namespace ProPresenter.DO.Settings
{
    public static class RALVAVIADisplayTypeExtensions
    {
        /// <summary>
        /// Any value outside the four listed, such as an undefined value cast from an integer,
        /// throws NotSupportedException; the reverse mapping below does the same.
        /// </summary>
        public static DisplayType ToProtoDisplayType(this RALVAVIADisplayType displayType) => displayType switch
        {
            RALVAVIADisplayType.First => DisplayType.First,
            RALVAVIADisplayType.Last => DisplayType.Last,
            RALVAVIADisplayType.FirstAndLast => DisplayType.FirstAndLast,
            RALVAVIADisplayType.AllSlides => DisplayType.AllSlides,
            _ => throw new System.NotSupportedException(),
        };

        public static RALVAVIADisplayType ToDisplayType(this DisplayType displayType) => displayType switch
        {
            DisplayType.First => RALVAVIADisplayType.First,
            DisplayType.Last => RALVAVIADisplayType.Last,
            DisplayType.FirstAndLast => RALVAVIADisplayType.FirstAndLast,
            DisplayType.AllSlides => RALVAVIADisplayType.AllSlides,
            _ => throw new System.NotSupportedException(),
        };
    }
}
