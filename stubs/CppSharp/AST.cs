// Stand-in for CppSharp's AST: the declarations and types a C/C++ header holds, as 052's passes walk them.
namespace CppSharp.AST;

public enum AccessSpecifier { Private, Protected, Public }

public enum MethodConversionKind { None, FunctionToInstanceMethod, FunctionToStaticMethod }

public enum CXXMethodKind { Normal, Constructor, Destructor }

public class PreprocessedEntity;

/// <summary>A macro use seen inside a declaration, e.g. <c>PROAPI_ENUM_BEGIN(Foo)</c>.</summary>
public class MacroExpansion : PreprocessedEntity
{
    public string Text { get; set; } = "";
}

public abstract class Declaration
{
    private string _name = "";

    /// <summary>Renaming keeps the first name as <see cref="OriginalName"/>, the native symbol.</summary>
    public string Name
    {
        get => _name;
        set { OriginalName ??= value; _name = value; }
    }

    public string? OriginalName { get; set; }
    public DeclarationContext? Namespace { get; set; }
    public AccessSpecifier Access { get; set; } = AccessSpecifier.Public;
    public bool IsGenerated { get; private set; } = true;
    public List<PreprocessedEntity> PreprocessedEntities { get; } = [];

    /// <summary>Passes of these types skip this declaration.</summary>
    public HashSet<System.Type> ExcludeFromPasses { get; } = [];

    public void ExplicitlyIgnore() => IsGenerated = false;

    public override string ToString() => Name;
}

public abstract class DeclarationContext : Declaration
{
    public List<Declaration> Declarations { get; } = [];
    public IEnumerable<Class> Classes => Declarations.OfType<Class>();
    public IEnumerable<Function> Functions => Declarations.OfType<Function>();
    public IEnumerable<Enumeration> Enums => Declarations.OfType<Enumeration>();

    public T Add<T>(T declaration) where T : Declaration
    {
        declaration.Namespace = this;
        Declarations.Add(declaration);
        return declaration;
    }
}

public class TranslationUnit : DeclarationContext
{
    public TranslationUnit(string filePath)
    {
        FilePath = filePath;
        Name = Path.GetFileNameWithoutExtension(filePath);
    }

    public string FilePath { get; }
    public Module? Module { get; set; }
}

public class Class : DeclarationContext
{
    public List<Method> Methods { get; } = [];
    public List<Field> Fields { get; } = [];

    /// <summary>Declared without a body (<c>struct Foo;</c>), so its layout is unknown.</summary>
    public bool IsOpaque { get; set; }

    /// <summary>Its size in bytes, as the compiler lays it out.</summary>
    public long Size { get; set; }
}

public class ClassTemplateSpecialization : Class
{
    public List<TemplateArgument> Arguments { get; } = [];
}

public class TemplateArgument
{
    public QualifiedType Type { get; set; }
    public long Integral { get; set; }
}

public class Field : Declaration
{
    public QualifiedType QualifiedType { get; set; }

    /// <summary>Its offset in bytes from the start of its class, as the compiler lays it out.</summary>
    public long Offset { get; set; }
}

public class TypedefDecl : Declaration
{
    public QualifiedType QualifiedType { get; set; }
}

public class Parameter : Declaration
{
    public Parameter()
    {
    }

    public Parameter(Parameter parameter)
    {
        Name = parameter.Name;
        OriginalName = parameter.OriginalName;
        Namespace = parameter.Namespace;
        QualifiedType = parameter.QualifiedType;
    }

    public QualifiedType QualifiedType { get; set; }
    public Type Type => QualifiedType.Type;
}

public class Function : Declaration
{
    public QualifiedType ReturnType { get; set; } = new(new BuiltinType(PrimitiveType.Void));
    public List<Parameter> Parameters { get; } = [];
}

public class Method : Function
{
    public Method()
    {
    }

    /// <summary>A method made from a free function: same native symbol, its own copy of the parameter list.</summary>
    public Method(Function function)
    {
        Name = function.Name;
        OriginalName = function.OriginalName;
        Namespace = function.Namespace;
        Access = function.Access;
        ReturnType = function.ReturnType;
        Parameters.AddRange(function.Parameters);
        PreprocessedEntities.AddRange(function.PreprocessedEntities);
    }

    public CXXMethodKind Kind { get; set; }
    public bool IsStatic { get; set; }
    public MethodConversionKind Conversion { get; set; }
    public bool IsConstructor => Kind == CXXMethodKind.Constructor;

    /// <summary>A constructor whose one parameter is a reference to its own class.</summary>
    public bool IsCopyConstructor =>
        IsConstructor && Parameters.Count == 1 &&
        Parameters[0].Type is PointerType { Modifier: PointerType.TypeModifier.LVReference } reference &&
        reference.Pointee is TagType tag && tag.Declaration == Namespace;
}

public class Enumeration : DeclarationContext
{
    [Flags]
    public enum EnumModifiers { None = 0, Flags = 1 }

    public class Item : Declaration
    {
        public long Value { get; set; }
    }

    public EnumModifiers Modifiers { get; set; }
    public BuiltinType Type { get; set; } = new(PrimitiveType.Int);
    public List<Item> Items { get; } = [];

    public Item AddItem(string name, long value)
    {
        var item = new Item { Name = name, Value = value, Namespace = this };
        Items.Add(item);
        return item;
    }
}
