// Stand-in for CppSharp's type maps: a class marked [TypeMap("Name")] prints and marshals the C type of that name.
using System.Reflection;
using CppSharp.AST;
using CppSharp.Generators.CSharp;

namespace CppSharp.Types;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class TypeMapAttribute(string type) : Attribute
{
    public string Type { get; } = type;
}

public enum TypePrinterContextKind { Native, Managed }

public class TypePrinterContext
{
    public TypePrinterContextKind Kind { get; set; }
}

public abstract class TypeMap
{
    /// <summary>The declaration the mapped type names (for a template, its specialization).</summary>
    public Declaration Declaration { get; set; } = null!;

    public virtual string CSharpSignature(TypePrinterContext ctx) => throw new NotImplementedException();

    /// <summary>By default the native value is taken as it is.</summary>
    public virtual void CSharpMarshalToManaged(CSharpMarshalContext ctx) => ctx.Return.Write(ctx.ReturnVarName);

    public virtual void CSharpMarshalToNative(CSharpMarshalContext ctx) => ctx.Return.Write(ctx.Parameter.Name);
}

/// <summary>The type maps of every loaded assembly, by the C type name they map.</summary>
public class TypeMapDatabase
{
    private readonly Dictionary<string, System.Type> _maps = [];

    public TypeMapDatabase()
    {
        foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            System.Type[] types;
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.OfType<System.Type>().ToArray(); }

            foreach (var type in types.Where(t => t.IsSubclassOf(typeof(TypeMap)) && !t.IsAbstract))
                foreach (var attribute in type.GetCustomAttributes<TypeMapAttribute>())
                    _maps[attribute.Type] = type;
        }
    }

    /// <summary>Looks a class, enum, template specialization or typedef use up by its declaration's name.</summary>
    public bool FindTypeMap(AST.Type type, out TypeMap map)
    {
        Declaration? declaration = type switch
        {
            TagType tag => tag.Declaration,
            TypedefType typedef => typedef.Declaration,
            _ => null,
        };
        map = null!;
        if (declaration == null || !_maps.TryGetValue(declaration.Name, out var mapType))
            return false;

        map = (TypeMap)Activator.CreateInstance(mapType)!;
        map.Declaration = declaration;
        return true;
    }
}
