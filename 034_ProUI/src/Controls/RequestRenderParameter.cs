using Pro.Common.Mathematics;

namespace Pro.UI.Controls;

/// <summary>
/// What a DirectXImage asks its view model to render into: the native pointer of its render
/// texture and the texture's size in pixels.
/// </summary>
public record RequestRenderParameter(IntPtr Texture, Vector2<int> TextureSize);
