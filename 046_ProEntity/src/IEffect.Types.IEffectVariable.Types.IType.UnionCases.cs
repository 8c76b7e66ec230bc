/*
 * Adds case interfaces to the effect variable type union. Each case interface extends both IType
 * and IObservableProperty of one variant interface, so a case value can be used as a union member
 * and as an observable holder of its variant. The partial case classes are joined to these
 * interfaces here.
 */
namespace Pro.Entity;

// The case interfaces of the effect variable type union: each case class implements its own case
// interface, beside the union interface its state file names, and exposes its value.
partial interface IEffect
{
    partial class Types
    {
        partial interface IEffectVariable
        {
            partial class Types
            {
                partial interface IType
                {
                    /// <summary>
                    /// A value typed as IInt can be read as an IObservableProperty of IEffectInt.
                    /// Its state class keeps that variant in a ComplexObservableProperty of the
                    /// same type.
                    /// </summary>
                    public interface IInt : IType, global::Pro.Entity.Properties.IObservableProperty<IEffectInt>
                    {
                    }
                    /// <summary>
                    /// Same pattern as IInt, for the float variant.
                    /// </summary>
                    public interface IFloat : IType, global::Pro.Entity.Properties.IObservableProperty<IEffectFloat>
                    {
                    }
                    /// <summary>
                    /// Same pattern as IInt, for the double variant.
                    /// </summary>
                    public interface IDouble : IType, global::Pro.Entity.Properties.IObservableProperty<IEffectDouble>
                    {
                    }
                    /// <summary>
                    /// Same pattern as IInt, for the colour variant.
                    /// </summary>
                    public interface IColor : IType, global::Pro.Entity.Properties.IObservableProperty<IEffectColor>
                    {
                    }
                    /// <summary>
                    /// Same pattern as IInt, for the direction variant.
                    /// </summary>
                    public interface IDirection : IType, global::Pro.Entity.Properties.IObservableProperty<IEffectDirection>
                    {
                    }
                    partial class Int : IInt
                    {
                    }
                    partial class Float : IFloat
                    {
                    }
                    partial class Double : IDouble
                    {
                    }
                    partial class Color : IColor
                    {
                    }
                    partial class Direction : IDirection
                    {
                    }
                }
            }
        }
    }
}
