namespace Pro.UI.Controls;

/// <summary>
/// The width and height an <see cref="IconSize"/> preset stands for.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class IconSizeAttribute(double width, double height) : Attribute
{
    public double Width { get; } = width;
    public double Height { get; } = height;
}
