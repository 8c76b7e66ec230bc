/*
 * Three one-way WPF multi-value converters turn binding inputs into a MediaBehaviorMenuModel for
 * media actions, selected slide elements or arbitrary identifiable items. Each one takes the first
 * IMediaBehaviorMock among the bound values, or falls back to MediaBehaviorServices.Mock, and
 * yields null when neither exists. The model receives a delegate rather than a fixed list, so the
 * targets are built each time the delegate runs. As a result, the targets reflect the state at
 * that moment, not the state at conversion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Pro.Common.Components;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.ViewModels.MediaOnDemand;

#pragma warning disable MVVMTK0045

namespace ProPresenter.UI.MediaOnDemand;

public sealed class ActionMediaBehaviorMenuModelConverter : IMultiValueConverter
{
    public object? Convert(object?[] values, Type targetType, object? parameter, CultureInfo culture)
    {
        // A bound service takes priority over the shared fallback, so a binding can inject its own
        // instance.
        var service = values.OfType<IMediaBehaviorMock>().FirstOrDefault() ?? MediaBehaviorServices.Mock;
        if (service == null) return null;
        if (values.OfType<ActionBase>().FirstOrDefault() is not { } action) return null;
        // Only media actions are filtered by SupportsMediaBehavior; any other ActionBase still
        // produces a single MediaAction-kind target.
        if (action is MediaAction mediaAction && !MediaBehaviorIdentity.SupportsMediaBehavior(mediaAction.Media)) return null;

        return new MediaBehaviorMenuModel(service, () => [
            new MediaBehaviorTarget(MediaBehaviorTargetKind.MediaAction, action.ID, action.Name)
        ]);
    }

    public object?[] ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}

public sealed class ElementMediaBehaviorMenuModelConverter : IMultiValueConverter
{
    public object? Convert(object?[] values, Type targetType, object? parameter, CultureInfo culture)
    {
        var service = values.OfType<IMediaBehaviorMock>().FirstOrDefault() ?? MediaBehaviorServices.Mock;
        if (service == null) return null;
        if (values.OfType<SlideCanvas>().FirstOrDefault() is not { } canvas) return null;

        return new MediaBehaviorMenuModel(service, () => {
            var targets = new List<MediaBehaviorTarget>();
            // A null selection counts as empty. Only closed bezier paths whose fill type is Media
            // become targets, so selecting just text or non-media shapes yields an empty list.
            targets.AddRange((canvas.SelectedElements ?? [])
                .OfType<ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath>()
                .Where(element => element.Fill.Type == FillType.Media)
                .Select(element => new MediaBehaviorTarget(MediaBehaviorTargetKind.Element, element.ID, element.Name)));
            return targets;
        });
    }

    public object?[] ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}

public sealed class IdentifiableMediaBehaviorMenuModelConverter : IMultiValueConverter
{
    public object? Convert(object?[] values, Type targetType, object? parameter, CultureInfo culture)
    {
        var service = values.OfType<IMediaBehaviorMock>().FirstOrDefault() ?? MediaBehaviorServices.Mock;
        // The first non-service value is the source, so binding order matters. A null there
        // returns null. The converter parameter must parse as a MediaBehaviorTargetKind, otherwise
        // the result is null too.
        var source = values.FirstOrDefault(value => value is not IMediaBehaviorMock);
        if (service == null ||
            source == null ||
            !Enum.TryParse<MediaBehaviorTargetKind>(parameter?.ToString(), out var kind))
        {
            return null;
        }

        return new MediaBehaviorMenuModel(service, () => {
            // A single identifiable source gives exactly one target. Any other enumerable is
            // mapped item by item through MediaBehaviorIdentity.Of, and items that do not resolve
            // to IIdentifiable are dropped. A non-enumerable source gives an empty list.
            if (source is IIdentifiable identifiable)
            {
                return [new MediaBehaviorTarget(kind, identifiable.ID, identifiable.Name)];
            }

            var targets = new List<MediaBehaviorTarget>();
            targets.AddRange((source as IEnumerable ?? Array.Empty<object>())
                .Cast<object>()
                .Select(item => MediaBehaviorIdentity.Of(item))
                .OfType<IIdentifiable>()
                .Select(item => new MediaBehaviorTarget(kind, item.ID, item.Name)));
            return targets;
        });
    }

    /// <summary>
    /// Conversion is one-way; writing back through the binding throws.
    /// </summary>
    public object?[] ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
