// Stand-in for CppSharp's parser options: kept for a C++ front end this stand-in does not have.
namespace CppSharp.Parser;

public enum VisualStudioVersion { VS2017 }

public class ParserOptions
{
    public List<string> Defines { get; } = [];
    public bool MicrosoftMode { get; private set; }
    public VisualStudioVersion? VisualStudioVersion { get; private set; }

    public void AddDefines(string define) => Defines.Add(define);

    /// <summary>Parse as Microsoft's compiler of that Visual Studio would.</summary>
    public void SetupMSVC(VisualStudioVersion version)
    {
        MicrosoftMode = true;
        VisualStudioVersion = version;
    }
}
