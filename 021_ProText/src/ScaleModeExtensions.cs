/*
 * Converts between the text layer's ScaleMode and the entity ScaleBehavior using two switch maps
 * that are exact inverses over their five members, so a round trip returns the starting value. The
 * attribute lists the three members whose names differ between the two enums, Up, Down and
 * UpOrDown against the ScaleFont names, and the switches pair those up explicitly.
 */
using System;
using ScaleBehavior = Pro.Entity.IGraphics.Types.IText.Types.ScaleBehavior;

namespace Pro.Text
{
    [Pro.Common.SourceGenerator.Attributes.MapEnum(
        typeof(ScaleMode),
        typeof(Pro.Entity.IGraphics.Types.IText.Types.ScaleBehavior),
        SourceToDestinationMethodName = nameof(ToEntityScaleBehavior),
        DestinationToSourceMethodName = nameof(ToScaleMode),
        UnmatchedSourceNames = new [] { "Down", "Up", "UpOrDown" },
        UnmatchedDestinationNames = new []{ "ScaleFontDown", "ScaleFontUp", "ScaleFontUpDown" }
    )]
    public static class ScaleModeExtensions
    {
        public static ScaleBehavior ToEntityScaleBehavior(this ScaleMode source)
        {
            return source switch
            {
                ScaleMode.None => ScaleBehavior.None,
                ScaleMode.AdjustContainerHeight => ScaleBehavior.AdjustContainerHeight,
                ScaleMode.Up => ScaleBehavior.ScaleFontUp,
                ScaleMode.Down => ScaleBehavior.ScaleFontDown,
                ScaleMode.UpOrDown => ScaleBehavior.ScaleFontUpDown,
                _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
            };
        }

        public static ScaleMode ToScaleMode(this ScaleBehavior source)
        {
            return source switch
            {
                ScaleBehavior.None => ScaleMode.None,
                ScaleBehavior.AdjustContainerHeight => ScaleMode.AdjustContainerHeight,
                ScaleBehavior.ScaleFontDown => ScaleMode.Down,
                ScaleBehavior.ScaleFontUp => ScaleMode.Up,
                ScaleBehavior.ScaleFontUpDown => ScaleMode.UpOrDown,
                _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
            };
        }
    }
}
