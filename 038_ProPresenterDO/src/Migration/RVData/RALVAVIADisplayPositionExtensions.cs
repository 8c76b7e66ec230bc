/*
 * Converts a RALVAVIADisplayPosition value into the matching RALVAVIADisplayType, one case per
 * slide position.
 */
using System;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Migration.RVData;

public static class RALVAVIADisplayPositionExtensions
{
    /// <summary>
    /// The four named positions map one-to-one; any other value, such as an undefined cast integer,
    /// throws NotSupportedException instead of falling back to a default.
    /// </summary>
    public static RALVAVIADisplayType ToRALVAVIADisplayType(this RALVAVIADisplayPosition position) =>
        position switch
        {
            RALVAVIADisplayPosition.FirstSlide => RALVAVIADisplayType.First,
            RALVAVIADisplayPosition.LastSlide => RALVAVIADisplayType.Last,
            RALVAVIADisplayPosition.FirstAndLastSlide => RALVAVIADisplayType.FirstAndLast,
            RALVAVIADisplayPosition.AllSlide => RALVAVIADisplayType.AllSlides,
            _ => throw new NotSupportedException(),
        };
}
