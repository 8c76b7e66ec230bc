/*
 * Lists the option controls an effect can use: input, slider, color wheel.
 */
namespace ProPresenter.BO.RenderingEngine
{
    public enum EffectOptionType
    {
        Input,
        Slider,
        ColorWheel
    }
}
