/*
 * Maps the stroke style enum to and from both the proto and the entity style enums through
 * generated methods, with SolidLine named as the default on each side, and rebuilds a Stroke from
 * its proto form.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Custom.Elements.Strokes
{
    [MapEnum(typeof(StrokeStyle), typeof(RVProtoData.Graphics.Types.Stroke.Types.Style),
        SourceToDestinationMethodName = "ToProtoStrokeStyle",DestinationDefaultValue = "SolidLine", DestinationToSourceMethodName = "ToStrokeStyle", SourceDefaultValue = "SolidLine")]
    [MapEnum(typeof(StrokeStyle), typeof(Pro.Entity.IGraphics.Types.IStroke.Types.Style),
        SourceToDestinationMethodName = "ToEntityStrokeStyle",DestinationDefaultValue = "SolidLine", DestinationToSourceMethodName = "ToStrokeStyle", SourceDefaultValue = "SolidLine")]
    public static partial class StrokeHelper
    {
        public static IStroke DeserializeStroke(this RVProtoData.Graphics.Types.Stroke protoStroke)
        {
            // Starts from a default stroke, so any value the proto lacks keeps its default.
            Stroke result = new();
            result.Deserialize(protoStroke);
            return result;
        }
    }

    /// <summary>
    /// Placed on StrokeStyle enum fields; Stroke.OnStyleChanged reads it to set its dash pattern
    /// when the style changes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StrokePatternAttribute : Attribute
    {
        public double[] Pattern { get; }

        public StrokePatternAttribute(double[] pattern)
        {
            Pattern = pattern;
        }
    }
}
