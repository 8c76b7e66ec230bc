using Pro.DO.Utility;
using Pro.Serialization.Utility;
using Pro.Text;
using ProtoFont = Pro.SerializationInterop.RVProtoData.Font;

namespace ProPresenter.DO.Settings;

/// <summary>
/// Stores a font in a settings file as the base64 text of its Font message.
/// </summary>
public static class FontInfoExtensions
{
    public static string Encode(FontInfo font) => ProtoHelper.EncodeBase64(font.ToProtoFont());

    public static FontInfo Decode(string text) => ProtoHelper.DecodeBase64<ProtoFont>(text).ToFont();
}
