/*
 * Generates a constructor for types marked AutoGenerateConstructor. It takes one argument for each
 * readonly instance field that has no initializer and assigns it. Each marked type becomes an
 * optional GeneratedFile in the transform step, and all of them are collected and passed to
 * PartialType.AddSources in one output. Nothing is produced when the type cannot be extended, or
 * when it already declares a constructor with the same number of parameters.
 */
using System.Linq;
using System.Text;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace Pro.Common.SourceGenerator;

/// <summary>
/// [AutoGenerateConstructor]: a constructor taking one parameter per instance readonly field that
/// has no initializer, in declaration order (the field name without its leading underscore), which
/// assigns each field.
/// </summary>
[Generator(LanguageNames.CSharp)]
public sealed class AutoGenerateConstructorGenerator : IIncrementalGenerator
{
    /// <summary>
    /// Parameter types are written fully qualified with global::, keeping the ? of nullable
    /// reference types. They therefore resolve whatever usings the generated file has.
    /// </summary>
    private static readonly SymbolDisplayFormat TypeFormat =
        SymbolDisplayFormat.FullyQualifiedFormat.AddMiscellaneousOptions(SymbolDisplayMiscellaneousOptions.IncludeNullableReferenceTypeModifier);

    public void Initialize(IncrementalGeneratorInitializationContext context)
    {
        var types = context.SyntaxProvider.ForAttributeWithMetadataName(
            "Pro.Common.SourceGenerator.Attributes.AutoGenerateConstructorAttribute",
            static (node, _) => node is TypeDeclarationSyntax,
            static (ctx, _) => Generate(ctx));
        context.RegisterSourceOutput(types.Collect(), static (spc, files) => PartialType.AddSources(spc, files));
    }

    private static GeneratedFile? Generate(GeneratorAttributeSyntaxContext ctx)
    {
        if (ctx.TargetSymbol is not INamedTypeSymbol type || !PartialType.CanExtend(type))
            return null;

        // IsImplicitlyDeclared excludes compiler-made fields such as auto-property backing fields.
        // A field counts as initialized when any of its declarators has an initializer.
        var fields = type.GetMembers().OfType<IFieldSymbol>()
            .Where(f => f.IsReadOnly && !f.IsStatic && !f.IsImplicitlyDeclared
                        && !f.DeclaringSyntaxReferences.Any(r => r.GetSyntax() is VariableDeclaratorSyntax { Initializer: not null }))
            .ToList();
        // Only the parameter count is compared, not the types, so any explicit constructor of the
        // same arity suppresses generation. With no qualifying fields, an explicit parameterless
        // constructor suppresses it too.
        if (type.InstanceConstructors.Any(c => !c.IsImplicitlyDeclared && c.Parameters.Length == fields.Count))
            return null;

        var parameters = fields.Select(f => (Field: f, Name: ParameterName(f.Name))).ToList();
        var body = new StringBuilder(PartialType.GeneratedCode).Append('\n')
            .Append("public ").Append(type.Name).Append('(')
            .Append(string.Join(", ", parameters.Select(p => $"{p.Field.Type.ToDisplayString(TypeFormat)} {p.Name}")))
            .Append(")\n{\n");
        foreach (var (field, name) in parameters)
            body.Append($"    this.{field.Name} = {name};\n");
        body.Append("}\n");

        return new GeneratedFile(PartialType.HintName(type, "Constructor"), PartialType.Write(type, [], body.ToString()), []);
    }

    private static string ParameterName(string fieldName)
    {
        var name = fieldName.TrimStart('_');
        if (name.Length == 0)
            name = fieldName;
        name = char.ToLowerInvariant(name[0]) + name.Substring(1);
        // GetKeywordKind reports reserved keywords only, so contextual words like value stay
        // unescaped, which is valid for parameter names.
        return SyntaxFacts.GetKeywordKind(name) != SyntaxKind.None ? "@" + name : name;
    }
}
