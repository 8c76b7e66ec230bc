/*
 * Applies a theme synchronously: one request returns the themed slide, another returns the themed
 * cue.
 */
using Pro.SerializationInterop.RVProtoData;
namespace Pro.CoreApplication.ThemeApply
{
    public interface ICoreThemeApplyService
    {


        PresentationSlide ApplyToSlide(ApplyThemeToSlideRequest request);

        Cue ApplyToCue(ApplyThemeToCueRequest request);
    }
}
