// Stand-in for CppSharp's type helpers: typedefs are seen through, pointers followed.
namespace CppSharp.AST.Extensions;

public static class TypeExtensions
{
    /// <summary>
    /// Only typedefs are seen through here, while CppSharp's Desugar also unwraps other sugar, such
    /// as attributed types.
    /// </summary>
    public static Type Desugar(this Type type) =>
        type is TypedefType typedef ? typedef.Declaration.QualifiedType.Type.Desugar() : type;

    public static bool IsPointer(this Type type) =>
        type.Desugar() is PointerType { Modifier: PointerType.TypeModifier.Pointer };

    public static Type? GetPointee(this Type type) => (type.Desugar() as PointerType)?.Pointee;

    /// <summary>Follows every level of pointer: the pointee of <c>Foo**</c> is <c>Foo</c>.</summary>
    public static Type GetFinalPointee(this PointerType pointer)
    {
        var pointee = pointer.Pointee.Desugar();
        return pointee is PointerType inner ? inner.GetFinalPointee() : pointee;
    }

    public static bool TryGetClass(this Type type, out Class @class)
    {
        @class = (type.Desugar() as TagType)?.Declaration as Class;
        return @class != null;
    }

    public static bool IsPrimitiveType(this Type type, out PrimitiveType primitive)
    {
        var builtin = type.Desugar() as BuiltinType;
        primitive = builtin?.Type ?? default;
        return builtin != null;
    }
}
