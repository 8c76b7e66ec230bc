// Stand-in for CppSharp's C++ parser: Clang (through ClangSharp) parses a header as C++, and the
// declarations the binding passes read are copied into the stand-in's AST: typedefs, enums, records
// and their fields with Clang's layout, free functions, callbacks, and the class template
// specializations their types name.
using System.Text;
using ClangSharp.Interop;
using CppSharp.AST;
using Clang = ClangSharp;

namespace CppSharp.Parser;

internal class ClangParser
{
    private readonly Dictionary<Clang.Decl, Declaration> _declarations = [];
    private readonly CXFile _header;

    private ClangParser(CXFile header) => _header = header;

    /// <summary>The header's declarations in a new unit; null, with Clang's errors printed, when it does not parse.</summary>
    public static TranslationUnit? Parse(string header, ParserOptions options)
    {
        var args = new List<string> { "-x", "c++", "-std=c++17" };
        if (options.MicrosoftMode)
            args.AddRange(["--target=x86_64-pc-windows-msvc", "-fms-extensions", "-fms-compatibility"]);
        args.AddRange(options.Defines.Select(define => "-D" + define));
        args.AddRange(options.IncludeDirs.Select(dir => "-I" + dir));
        if (ResourceDir() is { } resources)
            args.AddRange(["-resource-dir", resources]);

        using var index = CXIndex.Create();
        var error = CXTranslationUnit.TryParse(index, header, args.ToArray(), [], CXTranslationUnit_Flags.CXTranslationUnit_DetailedPreprocessingRecord, out var handle);
        if (error != CXErrorCode.CXError_Success)
        {
            Console.Error.WriteLine($"error: '{header}' could not be parsed ({error})");
            return null;
        }

        using var clangUnit = Clang.TranslationUnit.GetOrCreate(handle);
        var failed = false;
        for (uint i = 0; i < handle.NumDiagnostics; i++)
        {
            using var diagnostic = handle.GetDiagnostic(i);
            if (diagnostic.Severity < CXDiagnosticSeverity.CXDiagnostic_Error)
                continue;
            Console.Error.WriteLine(diagnostic.Format(CXDiagnostic.DefaultDisplayOptions).ToString());
            failed = true;
        }

        if (failed)
            return null;

        var text = File.ReadAllBytes(header);
        var macros = new List<(uint Offset, MacroExpansion Macro)>();
        foreach (var expansion in clangUnit.TranslationUnitDecl.CursorChildren.OfType<Clang.MacroExpansion>().Where(m => m.Location.IsFromMainFile))
        {
            var start = Offset(expansion.Extent.Start);
            var end = Offset(expansion.Extent.End);
            macros.Add((start, new MacroExpansion { Text = Encoding.UTF8.GetString(text, (int)start, (int)(end - start)) }));
        }

        var unit = new TranslationUnit(header);
        uint previousEnd = 0;
        new ClangParser(handle.GetFile(header)).AddDeclarations(unit, clangUnit.TranslationUnitDecl.Decls, macros, ref previousEnd);
        return unit;
    }

    /// <summary>
    /// The folder of Clang's own headers (stddef.h, stdint.h, ...), which the packaged libclang comes
    /// without: that of the newest Clang installed (LLVM's Linux packages, or its Windows installer).
    /// </summary>
    private static string? ResourceDir()
    {
        List<string> roots = ["/usr/lib", "/usr/local/lib"];
        if (Environment.GetEnvironmentVariable("ProgramFiles") is { } programFiles)
            roots.Add(Path.Combine(programFiles, "LLVM", "lib"));
        return roots.Where(Directory.Exists)
            .SelectMany(root => Directory.GetDirectories(root, "llvm*").Select(llvm => Path.Combine(llvm, "lib")).Append(root))
            .Select(lib => Path.Combine(lib, "clang")).Where(Directory.Exists)
            .SelectMany(Directory.GetDirectories)
            .Where(dir => File.Exists(Path.Combine(dir, "include", "stddef.h")))
            .MaxBy(dir => int.TryParse(Path.GetFileName(dir).Split('.')[0], out var major) ? major : 0);
    }

    private static uint Offset(CXSourceLocation location)
    {
        location.GetExpansionLocation(out _, out _, out _, out var offset);
        return offset;
    }

    /// <summary>
    /// Adds the header's own declarations; <c>extern "C"</c> blocks are entered. An enum keeps the
    /// macro expansions between the declaration before it and its own start.
    /// </summary>
    private void AddDeclarations(TranslationUnit unit, IEnumerable<Clang.Decl> decls, List<(uint Offset, MacroExpansion Macro)> macros, ref uint previousEnd)
    {
        foreach (var decl in decls)
        {
            // A declaration a macro writes counts where the macro is used.
            decl.Location.GetExpansionLocation(out var file, out _, out _, out _);
            // Declarations that come from included headers are skipped, so only the parsed
            // header's own declarations reach the unit; CppSharp's parser instead gives each
            // included file its own translation unit.
            if (!file.Equals(_header))
                continue;

            // Only typedefs, enums, records and free functions are mapped here, and a record keeps
            // only its fields, while namespaces, variables and methods are dropped; CppSharp's
            // parser maps all of these into its AST.
            switch (decl)
            {
                case Clang.LinkageSpecDecl linkage:
                    AddDeclarations(unit, linkage.Decls, macros, ref previousEnd);
                    continue;
                case Clang.EnumDecl or Clang.TypedefDecl or Clang.RecordDecl when decl is not Clang.ClassTemplateSpecializationDecl:
                    var declaration = Map(decl);
                    if (declaration.Namespace == null)
                        unit.Add(declaration);
                    if (declaration is Enumeration)
                    {
                        var start = Offset(decl.Extent.Start);
                        var end = previousEnd;
                        declaration.PreprocessedEntities.AddRange(macros.Where(m => m.Offset >= end && m.Offset <= start).Select(m => m.Macro));
                    }
                    break;
                case Clang.FunctionDecl function:
                    unit.Add(MapFunction(function));
                    break;
            }

            previousEnd = Offset(decl.Extent.End);
        }
    }

    /// <summary>One stand-in declaration per Clang declaration, however often it is declared or named.</summary>
    private Declaration Map(Clang.Decl decl)
    {
        decl = decl.CanonicalDecl;
        if (_declarations.TryGetValue(decl, out var mapped))
            return mapped;

        switch (decl)
        {
            case Clang.EnumDecl @enum:
                var enumeration = new Enumeration { Name = @enum.Name, Type = (BuiltinType)Map(@enum.IntegerType.CanonicalType) };
                _declarations[decl] = enumeration;
                foreach (var item in @enum.Definition?.Enumerators ?? [])
                    enumeration.AddItem(item.Name, item.InitVal);
                return enumeration;
            case Clang.TypedefNameDecl typedef:
                var typedefDecl = new TypedefDecl { Name = typedef.Name };
                _declarations[decl] = typedefDecl;
                typedefDecl.QualifiedType = MapQualified(typedef.UnderlyingType);
                // A callback's parameters are named in the typedef, not in its type.
                if (typedefDecl.QualifiedType.Type is PointerType { Pointee: FunctionType callback })
                    foreach (var (parameter, declared) in callback.Parameters.Zip(typedef.CursorChildren.OfType<Clang.ParmVarDecl>().Where(p => p.Name.Length > 0)))
                        parameter.Name = declared.Name;
                return typedefDecl;
            case Clang.ClassTemplateSpecializationDecl specialization:
                // Named as its template, as type maps look it up.
                var templateClass = new ClassTemplateSpecialization { Name = specialization.SpecializedTemplate.Name };
                _declarations[decl] = templateClass;
                foreach (var argument in specialization.TemplateArgs)
                    templateClass.Arguments.Add(argument.Kind == CXTemplateArgumentKind.CXTemplateArgumentKind_Integral
                        ? new TemplateArgument { Integral = argument.AsIntegral }
                        : new TemplateArgument { Type = MapQualified(argument.AsType) });
                return templateClass;
            case Clang.RecordDecl record:
                var @class = new Class { Name = record.Name, IsOpaque = record.Definition == null };
                _declarations[decl] = @class;
                if (!@class.IsOpaque)
                    @class.Size = record.TypeForDecl.Handle.SizeOf;
                // Clang gives a field's offset in bits.
                foreach (var field in ((Clang.RecordDecl?)record.Definition)?.Fields ?? [])
                    @class.Fields.Add(new Field { Name = field.Name, QualifiedType = MapQualified(field.Type), Offset = field.Handle.OffsetOfField / 8, Namespace = @class });
                return @class;
            default:
                throw new NotSupportedException($"'{decl.Spelling}': a {decl.CursorKindSpelling} is not mapped");
        }
    }

    private Function MapFunction(Clang.FunctionDecl decl)
    {
        var function = new Function { Name = decl.Name, ReturnType = MapQualified(decl.ReturnType) };
        for (int i = 0; i < decl.Parameters.Count; i++)
        {
            var parameter = decl.Parameters[i];
            function.Parameters.Add(new Parameter
            {
                Name = string.IsNullOrEmpty(parameter.Name) ? "_" + i : parameter.Name,
                QualifiedType = MapQualified(parameter.Type),
            });
        }

        return function;
    }

    /// <summary>A callback's signature; its parameters are numbered until a declaration names them.</summary>
    private FunctionType MapFunctionType(Clang.FunctionProtoType type)
    {
        var function = new FunctionType { ReturnType = MapQualified(type.ReturnType) };
        for (int i = 0; i < type.ParamTypes.Count; i++)
            function.Parameters.Add(new Parameter { Name = "_" + i, QualifiedType = MapQualified(type.ParamTypes[i]) });
        return function;
    }

    private QualifiedType MapQualified(Clang.Type type) =>
        new(Map(type), new TypeQualifiers { IsConst = type.Handle.IsConstQualified });

    /// <summary>
    /// Rvalue references, arrays without a fixed size and any other type kind not listed throw
    /// here; CppSharp's own AST has nodes for these, such as its rvalue-reference pointer modifier
    /// and arrays of incomplete size.
    /// </summary>
    private AST.Type Map(Clang.Type type) => type switch
    {
        Clang.ElaboratedType elaborated => Map(elaborated.NamedType),
        Clang.TypedefType typedef => new TypedefType((TypedefDecl)Map(typedef.Decl)),
        Clang.PointerType pointer => new PointerType(MapQualified(pointer.PointeeType)),
        Clang.LValueReferenceType reference => new PointerType(MapQualified(reference.PointeeType), PointerType.TypeModifier.LVReference),
        Clang.TagType tag => new TagType(Map(tag.Decl)),
        Clang.ParenType paren => Map(paren.InnerType),
        Clang.ConstantArrayType array => new ArrayType(MapQualified(array.ElementType), array.Size, array.ElementType.Handle.SizeOf),
        Clang.FunctionProtoType function => MapFunctionType(function),
        Clang.BuiltinType builtin => new BuiltinType(MapBuiltin(builtin)),
        _ when type.CanonicalType != type => Map(type.CanonicalType),
        _ => throw new NotSupportedException($"'{type.AsString}': a {type.KindSpelling} type is not mapped"),
    };

    /// <summary>A <c>long</c> is the primitive of its size on the target (32 bits on Windows).</summary>
    private static PrimitiveType MapBuiltin(Clang.BuiltinType type) => type.Kind switch
    {
        CXTypeKind.CXType_Void => PrimitiveType.Void,
        CXTypeKind.CXType_Bool => PrimitiveType.Bool,
        CXTypeKind.CXType_Char_S or CXTypeKind.CXType_Char_U or CXTypeKind.CXType_SChar => PrimitiveType.Char,
        CXTypeKind.CXType_UChar => PrimitiveType.UChar,
        CXTypeKind.CXType_Short => PrimitiveType.Short,
        CXTypeKind.CXType_UShort => PrimitiveType.UShort,
        CXTypeKind.CXType_Int => PrimitiveType.Int,
        CXTypeKind.CXType_UInt => PrimitiveType.UInt,
        CXTypeKind.CXType_Long => type.Handle.SizeOf == 8 ? PrimitiveType.LongLong : PrimitiveType.Int,
        CXTypeKind.CXType_ULong => type.Handle.SizeOf == 8 ? PrimitiveType.ULongLong : PrimitiveType.UInt,
        CXTypeKind.CXType_LongLong => PrimitiveType.LongLong,
        CXTypeKind.CXType_ULongLong => PrimitiveType.ULongLong,
        CXTypeKind.CXType_Float => PrimitiveType.Float,
        CXTypeKind.CXType_Double => PrimitiveType.Double,
        _ => throw new NotSupportedException($"'{type.AsString}': a {type.KindSpelling} type is not mapped"),
    };
}
