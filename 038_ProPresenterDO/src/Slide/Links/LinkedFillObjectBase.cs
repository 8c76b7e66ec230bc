/*
 * Abstract base for linked fill objects: subclasses supply the fill type, display text, render
 * comparison, fill creation, cloning and serialization, while validity, teardown and target source
 * mode come with overridable defaults.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Slide.Links;

public abstract class LinkedFillObjectBase : LinkedNotifyPropertyChangedBase, ILinkedFillObject
{
    public abstract LinkedFillType LinkedFillType { get; }

    public abstract string DisplayText { get; }

    public abstract bool RenderEquals(ILinkedFillObject? other);

    public abstract int GetRenderHashCode();

    public abstract IFill GetFill(ILinkData linkData);

    public abstract ILinkedFillObject Clone();

    public abstract void Serialize(DataLink dataLink);

    /// <summary>
    /// Every object counts as valid unless a subclass overrides this.
    /// </summary>
    public virtual bool IsValid => true;

    /// <summary>
    /// Null until assigned; this class never reads it.
    /// </summary>
    public UndoStack? UndoStack { get; set; }
    public virtual SlideTargetSourceMode TargetSourceMode { get; set; }

    /// <summary>
    /// Does nothing by default, so overrides need not call the base.
    /// </summary>
    public virtual void Teardown()
    {
    }
}
