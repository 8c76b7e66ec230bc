// Stand-in for CppSharp's AST types: builtin, pointer/reference, tag (class/enum), typedef, fixed array and function types.
namespace CppSharp.AST;

public enum PrimitiveType { Void, Bool, Char, UChar, Short, UShort, Int, UInt, LongLong, ULongLong, Float, Double }

public struct TypeQualifiers
{
    public bool IsConst { get; set; }
}

public struct QualifiedType
{
    public QualifiedType(Type type, TypeQualifiers qualifiers = default)
    {
        Type = type;
        Qualifiers = qualifiers;
    }

    public Type Type { get; set; }
    public TypeQualifiers Qualifiers { get; set; }

    public override string ToString() => (Qualifiers.IsConst ? "const " : "") + Type;
}

public abstract class Type;

public class BuiltinType : Type
{
    public BuiltinType(PrimitiveType type) => Type = type;

    public PrimitiveType Type { get; }

    /// <summary>The C# name of the primitive (a C <c>char</c> is a signed byte).</summary>
    public override string ToString() => Type switch
    {
        PrimitiveType.Void => "void",
        PrimitiveType.Bool => "bool",
        PrimitiveType.Char => "sbyte",
        PrimitiveType.UChar => "byte",
        PrimitiveType.Short => "short",
        PrimitiveType.UShort => "ushort",
        PrimitiveType.Int => "int",
        PrimitiveType.UInt => "uint",
        PrimitiveType.LongLong => "long",
        PrimitiveType.ULongLong => "ulong",
        PrimitiveType.Float => "float",
        _ => "double",
    };
}

public class PointerType : Type
{
    public enum TypeModifier { Pointer, LVReference }

    public PointerType(QualifiedType pointee, TypeModifier modifier = TypeModifier.Pointer)
    {
        QualifiedPointee = pointee;
        Modifier = modifier;
    }

    public QualifiedType QualifiedPointee { get; set; }
    public Type Pointee => QualifiedPointee.Type;
    public TypeModifier Modifier { get; }

    public override string ToString() => Pointee + "*";
}

/// <summary>A use of a class, struct or enum.</summary>
public class TagType : Type
{
    public TagType(Declaration declaration) => Declaration = declaration;

    public Declaration Declaration { get; }

    public override string ToString() => Declaration.Name;
}

public class TypedefType : Type
{
    public TypedefType(TypedefDecl declaration) => Declaration = declaration;

    public TypedefDecl Declaration { get; }

    public override string ToString() => Declaration.Name;
}

/// <summary>An array of fixed length, <c>char name[32]</c>.</summary>
public class ArrayType : Type
{
    public ArrayType(QualifiedType element, long size, long elementSize)
    {
        QualifiedType = element;
        Size = size;
        ElementSize = elementSize;
    }

    public QualifiedType QualifiedType { get; }
    public Type Type => QualifiedType.Type;
    public long Size { get; }

    /// <summary>The bytes one element takes, as the compiler lays it out.</summary>
    public long ElementSize { get; }

    public override string ToString() => $"{Type}[{Size}]";
}

/// <summary>The type a function pointer points to (a callback).</summary>
public class FunctionType : Type
{
    public QualifiedType ReturnType { get; set; }
    public List<Parameter> Parameters { get; } = [];

    public override string ToString() => $"{ReturnType}({string.Join(", ", Parameters.Select(p => p.QualifiedType))})";
}
