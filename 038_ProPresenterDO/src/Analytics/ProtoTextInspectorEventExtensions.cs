/*
 * Converts the analytics enums for fill, selection mode, background color and line transform into
 * the matching nested enum types of the serialized analytics UI messages, case by case. Any value
 * without a listed case throws rather than falling back to a default.
 */
using System;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

internal static class ProtoTextInspectorEventExtensions
{
    /// <summary>
    /// FillTypeExtensions.ToFillType only returns Solid or Gradient, so values it produces never
    /// reach the throw.
    /// </summary>
    public static TextInspectorForeground.Types.FillType ToFillType(this FillType fillType)
    {
        return fillType switch
        {
            FillType.Solid => TextInspectorForeground.Types.FillType.Solid,
            FillType.Gradient => TextInspectorForeground.Types.FillType.Gradient,
            _ => throw new NotSupportedException()
        };
    }

    /// <summary>
    /// Object and Range are the only accepted selection kinds.
    /// </summary>
    public static SelectionMode ToSelectionMode(this SelectionType selection)
    {
        return selection switch
        {
            SelectionType.Object => SelectionMode.Object,
            SelectionType.Range => SelectionMode.Range,
            _ => throw new NotSupportedException()
        };
    }

    /// <summary>
    /// ColorTypeExtensions.ToColorType only returns Clear or Other, so both of its results map
    /// here.
    /// </summary>
    public static TextInspectorBackgroundColor.Types.ColorType ToColorType(this ColorType colorType)
    {

        return colorType switch
        {
            ColorType.Clear => TextInspectorBackgroundColor.Types.ColorType.Clear,
            ColorType.Other => TextInspectorBackgroundColor.Types.ColorType.Other,
            _ => throw new NotSupportedException()
        };
    }

    /// <summary>
    /// An unlisted value throws NotImplementedException here, not the NotSupportedException used by
    /// the other three mappings.
    /// </summary>
    public static TextInspectorLineTransform.Types.TransformType ToLineTransformType(this TextTransformType transformType)
    {
        return transformType switch
        {
            TextTransformType.None => TextInspectorLineTransform.Types.TransformType.None,
            TextTransformType.RemoveLineReturns => TextInspectorLineTransform.Types.TransformType.RemoveLineReturns,
            TextTransformType.ReplaceLineReturns => TextInspectorLineTransform.Types.TransformType.ReplaceLineReturns,
            TextTransformType.OneWordPerLine => TextInspectorLineTransform.Types.TransformType.OneWordPerLine,
            TextTransformType.OneCharacterPerLine => TextInspectorLineTransform.Types.TransformType.OneCharacterPerLine,
            _ => throw new NotImplementedException()
        };
    }
}
