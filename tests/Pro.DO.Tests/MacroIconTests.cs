/*
 * Round-trips every ImageType value through the protobuf macro's image type field and its
 * serialized bytes. Each conversion pair must map the value back to itself.
 */
using Google.Protobuf;
using Pro.DO.Triggering;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Tests;

public class MacroIconTests
{
    [Fact]
    public void EveryMacroIconReadsBackFromTheSavedMacro()
    {
        foreach (var icon in Enum.GetValues<ImageType>())
        {
            var saved = new MacrosDocument.Types.Macro { ImageType = icon.ToProtoImageType() }.ToByteArray();

            Assert.Equal(icon, MacrosDocument.Types.Macro.Parser.ParseFrom(saved).ImageType.ToImageType());
        }
    }
}
