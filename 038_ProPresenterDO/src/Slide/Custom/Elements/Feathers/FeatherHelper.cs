/*
 * Builds a domain feather from its protobuf message. The style decides whether a feather can be
 * constructed, then the new object reads its own values from the message.
 */
using System;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;

namespace ProPresenter.DO.Slide.Custom.Elements.Feathers;

public static class FeatherHelper
{
    public static IFeather DeserializeFeather(this Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather protoFeather)
    {
        // Inside, Center and Outside styles can be constructed; any other style throws before any
        // values are read.
        var feather = GenerateFeather(protoFeather.Style);
        // A null message already fails at the Style read above, so Deserialize's own null check is
        // not reached from here.
        feather.Deserialize(protoFeather);

        return feather;
    }

    private static IFeather GenerateFeather(Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather.Types.Style type)
    {
        if (type == Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather.Types.Style.Inside
            || type == Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather.Types.Style.Center
            || type == Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather.Types.Style.Outside)
            return new Feather();

        throw new NotSupportedException("Unknown or not supported feather type");
    }
}
