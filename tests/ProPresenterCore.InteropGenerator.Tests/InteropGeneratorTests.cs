/*
 * Checks the CppSharp-based interop generator in three ways. Hand-built ASTs go through the whole
 * GeneratorLibrary pipeline. Single passes and type maps are run alone on a bare context. The tool
 * itself is run as a process, for the usage error and on the example header. The helpers build
 * qualified types, pointers, parameters, functions, enums with an optional begin macro, and
 * structs with default and copy constructors.
 */
using System.Diagnostics;
using CppSharp;
using CppSharp.AST;
using CppSharp.Generators.CSharp;
using CppSharp.Passes;
using CppSharp.Types;
using ProPresenterCore.InteropGenerator.Passes;
using ProPresenterCore.InteropGenerator.TypeMaps;
using AstType = CppSharp.AST.Type;

namespace ProPresenterCore.InteropGenerator.Tests;

public class InteropGeneratorTests
{
    // Built by hand, a header's AST reaches each pass's branches without a header per case.
    private static QualifiedType Q(AstType type, bool isConst = false) => new(type, new TypeQualifiers { IsConst = isConst });
    /// <summary>
    /// The const flag applies to the pointee, so Ptr(char, true) is const char*.
    /// </summary>
    private static PointerType Ptr(AstType pointee, bool constPointee = false) => new(Q(pointee, constPointee));
    private static Parameter Param(string name, AstType type) => new() { Name = name, QualifiedType = Q(type) };
    private static BuiltinType Builtin(PrimitiveType type) => new(type);

    private static Function Func(string name, AstType returns, params Parameter[] parameters)
    {
        var function = new Function { Name = name, ReturnType = Q(returns) };
        function.Parameters.AddRange(parameters);
        return function;
    }

    /// <summary>
    /// When a macro is given, a "macro(name)" expansion is recorded on the enum, which is what
    /// marks it as declared through that macro. Items take the values 1, 2, 4, … by position, so
    /// the second item is 2.
    /// </summary>
    private static Enumeration Enum(string name, string? macro, params string[] items)
    {
        var @enum = new Enumeration { Name = name };
        if (macro != null)
            @enum.PreprocessedEntities.Add(new MacroExpansion { Text = $"{macro}({name})" });
        for (int i = 0; i < items.Length; i++)
            @enum.AddItem(items[i], 1L << i);
        return @enum;
    }

    /// <summary>
    /// With constructors, the struct gets a default constructor and a copy constructor taking a
    /// const reference to itself, both attached to the class.
    /// </summary>
    private static Class Struct(string name, bool withConstructors)
    {
        var @class = new Class { Name = name };
        if (withConstructors)
        {
            @class.Methods.Add(new Method { Name = name, Kind = CXXMethodKind.Constructor, Namespace = @class });
            var copy = new Method { Name = name, Kind = CXXMethodKind.Constructor, Namespace = @class };
            copy.Parameters.Add(Param("other", new PointerType(Q(new TagType(@class), true), PointerType.TypeModifier.LVReference)));
            @class.Methods.Add(copy);
        }
        return @class;
    }

    /// <summary>Runs the library the way the console driver does, with the given unit in place of the parsed header.</summary>
    private static (Driver Driver, string OutputDir) Generate(TranslationUnit unit)
    {
        // A new temporary folder per call, so the single-file check sees only this run's output.
        var outputDir = Directory.CreateTempSubdirectory().FullName;
        var driver = new Driver(new DriverOptions());
        var library = new GeneratorLibrary("/headers/ProCore.h", outputDir);
        library.Setup(driver);
        library.SetupPasses(driver);
        // Setup registers the module, so the unit is attached to the last one before the passes
        // run; without this the unit would produce no code.
        var module = driver.Options.Modules.Last();
        unit.Module = module;
        module.Units.Add(unit);
        driver.Context.ASTContext.TranslationUnits.Add(unit);

        // Preprocess, the passes, Postprocess, then generation and saving: later steps read names
        // and flags the earlier ones set.
        library.Preprocess(driver, driver.Context.ASTContext);
        driver.ProcessCode();
        library.Postprocess(driver, driver.Context.ASTContext);
        driver.SaveCode(driver.GenerateCode());
        return (driver, outputDir);
    }

    [Fact]
    public void Header_becomes_one_bindings_file_with_the_engine_api_on_the_instance_base()
    {
        var unit = new TranslationUnit("/headers/ProCore.h");
        var options = unit.Add(Enum("ProOutputOptions", NamingConvention.OptionsBeginMacro, "kProOutputOptionsNone", "kProOutputOptionsMirror"));
        var result = unit.Add(Enum("ProResult", NamingConvention.EnumBeginMacro, "kProResultSuccess", "kProResultNotFound"));
        var rect = unit.Add(Struct("ProRect", withConstructors: true));
        var instance = unit.Add(Struct("ProCoreInstance", withConstructors: true));
        var proBool = unit.Add(new TypedefDecl { Name = "ProBool", QualifiedType = Q(Builtin(PrimitiveType.UInt)) });
        var resultType = new TagType(result);
        var create = unit.Add(Func("proCreateInstance", resultType, Param("info", Ptr(new TagType(rect), true)), Param("instance", Ptr(Ptr(new TagType(instance))))));
        var setEnabled = unit.Add(Func("proSetOutputEnabled", resultType, Param("instance", Ptr(new TagType(instance))), Param("enabled", new TypedefType(proBool))));
        unit.Add(Func("proDestroyInstance", Builtin(PrimitiveType.Void), Param("instance", Ptr(new TagType(instance)))));

        var (driver, outputDir) = Generate(unit);

        // The options macro makes its enum a flags enum and the plain begin macro does not; in
        // both, the "k"+enum-name prefix is stripped from the items.
        Assert.True(options.Modifiers.HasFlag(Enumeration.EnumModifiers.Flags));
        Assert.False(result.Modifiers.HasFlag(Enumeration.EnumModifiers.Flags));
        Assert.Equal(["None", "Mirror"], options.Items.Select(i => i.Name));
        Assert.Equal(["Success", "NotFound"], result.Items.Select(i => i.Name));
        // For ProRect the default constructor is generated but the copy constructor is not.
        Assert.Equal([true, false], rect.Methods.Select(m => m.IsGenerated));

        // ProCoreInstance is renamed to the instance base, and its constructors are not generated.
        // The three functions taking the instance move onto it with the "pro" prefix removed.
        // Create is static and protected, Destroy is protected and SetOutputEnabled is public,
        // with the instance parameter dropped. The free functions they came from are no longer
        // generated.
        Assert.Equal(NamingConvention.InstanceStructBase, instance.Name);
        Assert.All(instance.Methods.Where(m => m.IsConstructor), m => Assert.False(m.IsGenerated));
        var methods = instance.Methods.Where(m => m.IsGenerated).ToDictionary(m => m.Name);
        Assert.Equal(["CreateInstance", "SetOutputEnabled", "DestroyInstance"], methods.Keys);
        Assert.True(methods["CreateInstance"].IsStatic);
        Assert.Equal(AccessSpecifier.Protected, methods["CreateInstance"].Access);
        Assert.Equal(AccessSpecifier.Protected, methods["DestroyInstance"].Access);
        Assert.Equal(AccessSpecifier.Public, methods["SetOutputEnabled"].Access);
        Assert.Equal(["enabled"], methods["SetOutputEnabled"].Parameters.Select(p => p.Name));
        Assert.False(create.IsGenerated);
        Assert.False(setEnabled.IsGenerated);

        // The whole header ends in one module with the interop namespace, and one file,
        // ProCore.g.cs.
        var module = Assert.Single(driver.Options.Modules);
        Assert.Equal("ProPresenterCore.ProCore.Interop", module.OutputNamespace);
        var file = Assert.Single(Directory.GetFiles(outputDir));
        Assert.Equal("ProCore.g.cs", Path.GetFileName(file));
    }

    [Fact]
    public void Functions_not_taking_the_instance_first_stay_free_and_a_parameterless_method_is_no_property()
    {
        var unit = new TranslationUnit("/headers/ProCore.h");
        var instance = unit.Add(Struct("ProCoreInstance", withConstructors: false));
        var rect = unit.Add(Struct("ProRect", withConstructors: false));
        var version = unit.Add(Func("proGetVersion", Builtin(PrimitiveType.UInt)));
        var inset = unit.Add(Func("proRectInset", Builtin(PrimitiveType.Void), Param("rect", Ptr(new TagType(rect))), Param("by", Builtin(PrimitiveType.Int))));
        unit.Add(Func("proGetStatus", Builtin(PrimitiveType.Int), Param("instance", Ptr(new TagType(instance)))));

        Generate(unit);

        // Functions with no parameters, or whose first parameter is not the instance, stay free
        // and only lose the "pro" prefix. GetStatus moves onto the instance, and
        // GetterSetterToPropertyPass is told to skip it so it stays a method.
        Assert.True(version.IsGenerated);
        Assert.True(inset.IsGenerated);
        Assert.Equal(["GetVersion", "RectInset"], new[] { version.Name, inset.Name });
        var status = Assert.Single(instance.Methods);
        Assert.Equal("GetStatus", status.Name);
        Assert.Contains(typeof(GetterSetterToPropertyPass), status.ExcludeFromPasses);
    }

    [Fact]
    public void Opaque_struct_and_const_char_pointers_become_void_pointers_of_the_same_depth()
    {
        var unit = new TranslationUnit("/headers/ProCore.h");
        var opaque = unit.Add(new Class { Name = "ProDevice", IsOpaque = true });
        var function = unit.Add(Func("proOpenDevice", Ptr(new TagType(opaque)),
            Param("device", Ptr(Ptr(new TagType(opaque)))),
            Param("name", Ptr(Builtin(PrimitiveType.Char), constPointee: true)),
            Param("buffer", Ptr(Builtin(PrimitiveType.Char)))));
        var unprefixed = unit.Add(Func("openDevice", Builtin(PrimitiveType.Void), Param("device", Ptr(new TagType(opaque)))));
        var context = new BindingContext();
        context.ASTContext.TranslationUnits.Add(unit);

        // Only the opaque-pointer pass runs here, on a context holding just this unit.
        new ReplaceOpaquePtrsWithVoidPtrsPass { Context = context }.VisitASTContext(context.ASTContext);

        // ProDevice** becomes void** and ProDevice* becomes void*, keeping the pointer depth.
        // const char* becomes void*, while a non-const char* stays sbyte*. A function without the
        // "pro" prefix keeps ProDevice*, and the opaque class itself is no longer generated.
        Assert.False(opaque.IsGenerated);
        Assert.Equal("void*", function.ReturnType.Type.ToString());
        Assert.Equal(["void**", "void*", "sbyte*"], function.Parameters.Select(p => p.Type.ToString()));
        Assert.Equal(["device", "name", "buffer"], function.Parameters.Select(p => p.Name));
        Assert.Equal("ProDevice*", unprefixed.Parameters[0].Type.ToString());
    }

    [Fact]
    public void Enum_item_prefix_goes_only_in_macro_enums_and_only_when_exact()
    {
        var unit = new TranslationUnit("/headers/ProCore.h");
        var plain = unit.Add(Enum("ProAxis", null, "kProAxisX"));
        var macro = unit.Add(Enum("ProLayer", NamingConvention.EnumBeginMacro, "kProLayerAudio", "kLayerAll", "ProLayerVideo"));
        var context = new BindingContext();
        context.ASTContext.TranslationUnits.Add(unit);

        new RemoveEnumItemPrefixPass { Context = context }.VisitASTContext(context.ASTContext);

        // The enum without a macro keeps its items as they are. In the macro enum, only an item
        // starting with exactly "kProLayer" loses it; "kLayerAll" and "ProLayerVideo" keep their
        // names.
        Assert.Equal("kProAxisX", plain.Items[0].Name);
        Assert.Equal(["Audio", "kLayerAll", "ProLayerVideo"], macro.Items.Select(i => i.Name));
    }

    private static ClassTemplateSpecialization Template(string name, TemplateArgument argument)
    {
        var specialization = new ClassTemplateSpecialization { Name = name };
        specialization.Arguments.Add(argument);
        return specialization;
    }

    /// <summary>
    /// Prints the map's C# signature for the given printer kind (managed or native).
    /// </summary>
    private static string Signature(TypeMap map, TypePrinterContextKind kind) => map.CSharpSignature(new TypePrinterContext { Kind = kind });

    [Fact]
    public void Fixed_char_array_maps_to_a_string_written_with_room_for_its_terminator()
    {
        // A 32-byte fixed string holds at most 31 characters' bytes. Writing copies at most 31
        // bytes and puts the zero at min(byteCount, 31), so a 40-byte name is cut to 31 bytes and
        // ends with a zero at index 31. Reading builds the string up to the first null byte.
        var map = new FixedStringTypeMap { Declaration = Template("ProAPIFixedString", new TemplateArgument { Integral = 32 }) };
        var toNative = new CSharpMarshalContext { ArgName = "name", ReturnVarName = "__dst" };
        var toManaged = new CSharpMarshalContext { ReturnVarName = "__src" };

        map.CSharpMarshalToNative(toNative);
        map.CSharpMarshalToManaged(toManaged);

        Assert.Equal("string", Signature(map, TypePrinterContextKind.Managed));
        Assert.Equal("global::System.IntPtr", Signature(map, TypePrinterContextKind.Native));
        Assert.Contains("GetBytes(chars, name.Length, (byte*)__dst, 31);", toNative.Before.ToString());
        Assert.Contains("((byte*)__dst)[global::System.Math.Min(byteCount, 31)] = 0;", toNative.Before.ToString());
        Assert.StartsWith("new string((sbyte*)__src, 0, (int)(nullByte - (sbyte*)__src)", toManaged.Return.ToString());
    }

    [Fact]
    public void Fixed_array_maps_to_a_read_only_list_of_its_element_type()
    {
        var element = new Class { Name = "ProOutputInfo" };
        var map = new FixedArrayTypeMap { Declaration = Template("ProAPIFixedArray", new TemplateArgument { Type = Q(new TagType(element)) }) };

        // The managed side sees a read-only list of the element type, and the native side a
        // pointer.
        Assert.Equal("global::System.Collections.Generic.IReadOnlyList<ProOutputInfo>", Signature(map, TypePrinterContextKind.Managed));
        Assert.Equal("global::System.IntPtr", Signature(map, TypePrinterContextKind.Native));
    }

    [Fact]
    public void ProBool_crosses_as_uint_read_as_nonzero_and_written_as_one_or_zero()
    {
        var map = new ProBoolTypeMap();
        var toManaged = new CSharpMarshalContext { ReturnVarName = "__ret" };
        var toNative = new CSharpMarshalContext { Parameter = new Parameter { Name = "enabled" } };

        map.CSharpMarshalToManaged(toManaged);
        map.CSharpMarshalToNative(toNative);

        Assert.Equal("uint", Signature(map, TypePrinterContextKind.Native));
        Assert.Equal("bool", Signature(map, TypePrinterContextKind.Managed));
        // Native uint reads as true for any nonzero value; a managed bool is written as 1 or 0.
        Assert.Equal("__ret != 0u", toManaged.Return.ToString());
        Assert.Equal("enabled ? 1u : 0u", toNative.Return.ToString());
    }

    private static (int ExitCode, string Error) RunTool(params string[] args)
    {
        // Runs the generator assembly with "dotnet exec", using DOTNET_HOST_PATH when it is set so
        // the same host as the test runner is used. Both output streams are drained before
        // WaitForExit.
        var tool = typeof(GeneratorLibrary).Assembly.Location;
        var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet") { RedirectStandardError = true, RedirectStandardOutput = true };
        foreach (var arg in new[] { "exec", tool }.Concat(args))
            start.ArgumentList.Add(arg);
        using var process = Process.Start(start)!;
        var error = process.StandardError.ReadToEnd();
        process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (process.ExitCode, error);
    }

    [Fact]
    public void Tool_without_both_paths_prints_its_usage_and_exits_minus_one()
    {
        var (exitCode, error) = RunTool("ProCore.h");

        // An exit of -1 reads as 255 on Unix and as -1 on Windows; masking the low byte makes both
        // 255.
        Assert.Equal(255, exitCode & 0xFF);
        Assert.Contains("usage: InteropGenerator <input-header> <output-path>", error);
    }

    [Fact]
    public void Tool_run_on_the_example_header_writes_its_enums_and_entry_points()
    {
        var outputDir = Directory.CreateTempSubdirectory().FullName;

        // The example header is read from the example folder beside the test binaries.
        var (exitCode, error) = RunTool(Path.Combine(AppContext.BaseDirectory, "example", "ProCore.h"), outputDir);

        Assert.True(exitCode == 0, error);
        // Line endings are normalised so the multi-line expectations match on any platform.
        var code = File.ReadAllText(Path.Combine(outputDir, "ProCore.g.cs")).ReplaceLineEndings("\n");
        Assert.Contains("public enum ProResult : int\n    {\n        Success = 0,\n        NotFound = -2,\n    }", code);
        Assert.Contains("[Flags]\n    public enum ProOutputOptions : uint\n    {\n        None = 0,\n        Mirror = 1,\n        Keyed = 4,\n    }", code);
        Assert.Contains("[DllImport(\"ProCore.dll\", EntryPoint = \"proGetOutputInfo\", CallingConvention = CallingConvention.Cdecl)]\n        public static extern ProResult GetOutputInfo(uint index, global::System.IntPtr info);", code);
        // The name argument crosses as void* and the callback as an IntPtr.
        Assert.Contains("public static extern ProResult SetOutputName(uint index, void* name);", code);
        Assert.Contains("public static extern ProResult AddOutputChangedCallback(global::System.IntPtr callback, void* userData);", code);
    }
}
