/*
 * Names the kinds of fill an element can have, from solid color and gradient through media, live
 * input and web content to background blur and invert effects.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    public enum FillType
    {

        [LocalizedString("GRAPHIC_FILL_COLOR_title")]
        Solid,

        [LocalizedString("GRAPHIC_FILL_GRADIENT_title")]
        Gradient,

        [LocalizedString("GRAPHIC_FILL_MEDIA_title")]
        Media,

        [LocalizedString("GRAPHIC_FILL_VIDEO_INPUT_title")]
        Live,

        [LocalizedString("GRAPHIC_FILL_WEB_title")]
        HTML,

        /// <summary>
        /// SlidePreview, OutputScreen, PDF and Bitmap carry no localized title, unlike the other
        /// members.
        /// </summary>
        SlidePreview,

        OutputScreen,

        PDF,

        Bitmap,

        [LocalizedString("GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title")]
        BackgroundEffectBlur,

        [LocalizedString("GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title")]
        BackgroundEffectInvert
    }
}
