// Stand-in for CppSharp's parser options: how Clang is to parse the module headers.
namespace CppSharp.Parser;

public enum VisualStudioVersion { VS2017 }

public class ParserOptions
{
    public List<string> Defines { get; } = [];
    public List<string> IncludeDirs { get; } = [];
    public bool MicrosoftMode { get; private set; }
    public VisualStudioVersion? VisualStudioVersion { get; private set; }

    public void AddDefines(string define) => Defines.Add(define);

    public void AddIncludeDirs(string dir) => IncludeDirs.Add(dir);

    /// <summary>Parse as Microsoft's compiler of that Visual Studio would.</summary>
    public void SetupMSVC(VisualStudioVersion version)
    {
        MicrosoftMode = true;
        VisualStudioVersion = version;
    }
}
