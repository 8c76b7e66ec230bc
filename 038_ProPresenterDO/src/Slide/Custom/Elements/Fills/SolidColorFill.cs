/*
 * A single-color fill, DodgerBlue until set, that binds to an entity color. It compares and hashes
 * by the base fill state plus the color, and writes only the color into the protobuf fill. User
 * edits through Color commit an undo entry when UndoStack is set. Values pulled from the bound
 * entity skip it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using static Pro.Entity.IGraphics.Types.IFill.Types.IFillType;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using static Pro.Entity.ColorExtensions;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public class SolidColorFill : FillBase
{
    private static readonly Color DefaultColor = Colors.DodgerBlue;

    private Color _color = DefaultColor;


    public static ObjectBinder<SolidColorFill, IColor> CreateBinder(IUiScheduler uiScheduler, SolidColorFill left, IColor right)
    {
        // The pull writes _color through SetValue with isReversible false, so entity-driven
        // updates notify but add no undo entries. The binder runs on the scheduler taken from the
        // given IUiScheduler.
        var binder = new ObjectBinder<SolidColorFill, IColor>(left, right)
                    .Bind(l => l.WhenPropertyChanges(nameof(Color)),
                          r => r.WhenValueChanges,
                          (l, r) => r.Set(l.Color.ToEntityColor()),
                          (r, l) => l.SetValue(nameof(Color), ref l._color, r.Value.ToColor(), (o, n) =>
                          {
                              l.OnColorChanged(o, n, false);
                          }),
                          uiScheduler: uiScheduler.Scheduler);

        return binder;
    }

    public override FillType Type => FillType.Solid;

    public override string DisplayName => string.Empty;

    public Color Color
    {
        get => _color;
        set => SetValue(nameof(Color), ref _color, value, (o, n) => OnColorChanged(o, n));
    }

    public override bool RenderEquals([NotNullWhen(true)] IFill? other)
    {
        // The base state must match first, then the other fill must be a SolidColorFill with an
        // equal color; otherwise the result is false.
        if (base.RenderEquals(other))
            if (other is SolidColorFill fill)
                return _color == fill.Color;

        return false;
    }

    public override int GetRenderHashCode()
    {
        return RenderHashCodeHelper.GenerateHashCode(
        [
            base.GetRenderHashCode(),
            Color
        ]);
    }

    public override Color Sample()
    {
        return Color;
    }

    public override IFill Clone()
    {
        var fill = new SolidColorFill
        {
            Color = Color
        };
        
        CopyProperties(fill);
        
        return fill;
    }

    private void OnColorChanged(Color oldValue, Color newValue, bool isReversible = true)
    {
        if (isReversible)
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementSolidColorFill), this,
                              nameof(Color), oldValue, newValue);

        // Unlike Feather, visual invalidation is raised before DataModified.
        OnVisualInvalidated();
        OnDataModified();
    }

    protected override void OnSerialize(Fill protoFill)
    {
        protoFill.Color = Color.ToProtoColor();
    }

    protected override void OnDeserialize(Fill fill)
    {
        // A null fill, or a fill without a color, falls back to DefaultColor. The assignment goes
        // through the setter, so it can commit an undo entry.
        Color = fill?.Color?.ToColor() ?? DefaultColor;
    }
}
