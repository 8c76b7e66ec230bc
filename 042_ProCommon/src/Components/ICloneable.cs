/*
 * Declares a typed Clone. T is covariant, so an ICloneable<Derived> converts to ICloneable<Base>.
 */
namespace Pro.Common.Components;

public interface ICloneable<out T>
{
    T Clone();
}
