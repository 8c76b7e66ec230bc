// Stand-in for CppSharp's driver. The order of a run is CppSharp's: the library's Setup and
// SetupPasses, parsing, Preprocess, the passes, Postprocess, then generation. Each module header is
// parsed by Clang (through ClangSharp) into one translation unit.
using CppSharp.AST;
using CppSharp.Generators;
using CppSharp.Generators.CSharp;
using CppSharp.Parser;
using CppSharp.Passes;
using CppSharp.Types;

namespace CppSharp;

/// <summary>The hooks a binding project gives the driver.</summary>
public interface ILibrary
{
    void Setup(Driver driver);
    void SetupPasses(Driver driver);
    void Preprocess(Driver driver, ASTContext ctx);
    void Postprocess(Driver driver, ASTContext ctx);
}

[Flags]
public enum RenameTargets { Class = 1, Function = 2, Method = 4 }

public class DriverOptions
{
    public DriverOptions() => Modules.Add(new Module("Std"));

    public GeneratorKind GeneratorKind { get; set; } = GeneratorKind.CSharp;
    public bool GenerateSingleCSharpFile { get; set; }
    /// <summary>Kept for the real generator's wrapper classes; this stand-in writes none to finalize.</summary>
    public bool GenerateFinalizers { get; set; }
    public string OutputDir { get; set; } = Directory.GetCurrentDirectory();
    public bool Quiet { get; set; }

    /// <summary>The first is the system module (the C++ standard library's bindings).</summary>
    public List<Module> Modules { get; } = [];

    public Module AddModule(string libraryName)
    {
        var module = new Module(libraryName);
        Modules.Add(module);
        return module;
    }
}

/// <summary>The passes to run, in the order they were added.</summary>
public class PassBuilder
{
    public List<TranslationUnitPass> Passes { get; } = [];

    public T AddPass<T>(T pass) where T : TranslationUnitPass
    {
        Passes.Add(pass);
        return pass;
    }

    public void RemovePrefix(string prefix, RenameTargets targets) => AddPass(RenamePass.RemovePrefix(prefix, targets));

    public void RenameWithPattern(string pattern, string replacement, RenameTargets targets) =>
        AddPass(RenamePass.WithPattern(pattern, replacement, targets));
}

public class BindingContext
{
    public ASTContext ASTContext { get; } = new();
    public PassBuilder TranslationUnitPasses { get; } = new();
}

public class Driver
{
    public Driver(DriverOptions options)
    {
        Options = options;
    }

    public DriverOptions Options { get; }
    public ParserOptions ParserOptions { get; } = new();
    public BindingContext Context { get; } = new();

    /// <summary>One unit per module header; false if a header is missing or does not parse.</summary>
    public bool ParseCode()
    {
        foreach (var module in Options.Modules)
        {
            foreach (var header in module.Headers)
            {
                if (!File.Exists(header))
                {
                    Console.Error.WriteLine($"error: header '{header}' not found");
                    return false;
                }

                var unit = ClangParser.Parse(header, ParserOptions);
                if (unit == null)
                    return false;

                unit.Module = module;
                module.Units.Add(unit);
                Context.ASTContext.TranslationUnits.Add(unit);
            }
        }

        return true;
    }

    public void ProcessCode()
    {
        foreach (var pass in Context.TranslationUnitPasses.Passes)
        {
            pass.Context = Context;
            pass.VisitASTContext(Context.ASTContext);
        }
    }

    /// <summary>File name to C# text, for every module left in the options.</summary>
    public Dictionary<string, string> GenerateCode()
    {
        var typeMaps = new TypeMapDatabase();
        var output = new Dictionary<string, string>();
        foreach (var module in Options.Modules)
        {
            if (Options.GenerateSingleCSharpFile)
                output[module.LibraryName + ".cs"] = CSharpGenerator.Generate(module, module.Units, typeMaps);
            else
                foreach (var unit in module.Units)
                    output[unit.Name + ".cs"] = CSharpGenerator.Generate(module, [unit], typeMaps);
        }

        return output;
    }

    public void SaveCode(Dictionary<string, string> output)
    {
        Directory.CreateDirectory(Options.OutputDir);
        foreach (var (fileName, text) in output)
        {
            var path = Path.Combine(Options.OutputDir, fileName);
            File.WriteAllText(path, text);
            if (!Options.Quiet)
                Console.WriteLine($"Generated '{path}'");
        }
    }
}

public static class ConsoleDriver
{
    public static void Run(ILibrary library)
    {
        var driver = new Driver(new DriverOptions());
        library.Setup(driver);
        library.SetupPasses(driver);
        if (!driver.ParseCode())
        {
            Environment.ExitCode = 1;
            return;
        }

        library.Preprocess(driver, driver.Context.ASTContext);
        driver.ProcessCode();
        library.Postprocess(driver, driver.Context.ASTContext);
        driver.SaveCode(driver.GenerateCode());
    }
}
