// Stand-in for CppSharp's ASTContext and Module: the parsed units, grouped into output modules.
namespace CppSharp.AST;

public class ASTContext
{
    public List<TranslationUnit> TranslationUnits { get; } = [];

    public IEnumerable<Class> FindClass(string name) =>
        TranslationUnits.SelectMany(unit => unit.Classes).Where(@class => @class.Name == name);
}

/// <summary>One output library: its headers, the native library its imports bind to and the C# namespace.</summary>
public class Module
{
    public Module(string name)
    {
        LibraryName = name;
        OutputNamespace = name;
        SharedLibraryName = name;
    }

    public string LibraryName { get; set; }
    public string SharedLibraryName { get; set; }
    public string OutputNamespace { get; set; }
    public List<string> Headers { get; } = [];
    public List<TranslationUnit> Units { get; } = [];
}
