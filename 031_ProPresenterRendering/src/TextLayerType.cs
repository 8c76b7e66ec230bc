namespace ProPresenter.Rendering;

/// <summary>
/// The part of an element's text a <see cref="TextLayerInfo"/> draws: Composite all of it in one
/// pass, Under the parts below the fill (shadow, stroke), Over the parts above it, Mask the text cut
/// out of the element fill. Main, Fill, Border and Shadow are the layer kinds text render info
/// sends to the engine.
/// </summary>
public enum TextLayerType
{
    Composite,
    Under,
    Over,
    Mask,
    Main,
    Fill,
    Border,
    Shadow,
}
