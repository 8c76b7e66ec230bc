namespace ProPresenter.Controller.Monitors;

/// <summary>
/// Names the small and large images the UI shows for a <see cref="MonitorType"/>.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class ImagesAttribute(string smallImage, string largeImage) : Attribute
{
    public string SmallImage { get; } = smallImage;

    public string LargeImage { get; } = largeImage;
}
