using System.CodeDom.Compiler;

namespace Pro.EntityModels;

/// <summary>
/// BitmapImage.PixelFormat.AlphaType。
/// </summary>
[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
public enum AlphaType
{
    Unknown = 0,
    Straight = 1,
    Premultiplied = 2,
}
