using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace Pro.Common.SourceGenerator;

/// <summary>
/// [MapEnum(typeof(S), typeof(D), ...)] on a (static partial) class: a conversion method S -> D named
/// SourceToDestinationMethodName and one D -> S named DestinationToSourceMethodName (each only when
/// named). Members are matched by name; excluded and unmatched names, and values without a
/// counterpart, fall to the default value (DestinationDefaultValue / SourceDefaultValue) or else
/// the target's first member. In a static class the methods are extension methods.
/// </summary>
[Generator(LanguageNames.CSharp)]
public sealed class MapEnumGenerator : IIncrementalGenerator
{
    private static readonly DiagnosticDescriptor NoMatch = new(
        "PCSG001", "Enum member without counterpart",
        "MapEnum: {0}.{1} has no member of the same name in {2}; it maps to the default value {2}.{3}",
        "Pro.Common.SourceGenerator", DiagnosticSeverity.Warning, isEnabledByDefault: true);

    private const string AttributeName = "Pro.Common.SourceGenerator.Attributes.MapEnumAttribute";

    public void Initialize(IncrementalGeneratorInitializationContext context)
    {
        var files = context.SyntaxProvider.ForAttributeWithMetadataName(
            AttributeName,
            static (node, _) => node is TypeDeclarationSyntax,
            static (ctx, ct) => Generate(ctx, ct));

        context.RegisterSourceOutput(files.Collect(), static (spc, all) => PartialType.AddSources(spc, all));
    }

    private static GeneratedFile? Generate(GeneratorAttributeSyntaxContext ctx, CancellationToken ct)
    {
        if (ctx.TargetSymbol is not INamedTypeSymbol type || !PartialType.CanExtend(type))
            return null;

        var body = new StringBuilder();
        var diagnostics = new List<Diagnostic>();
        // Every [MapEnum] of the type, not only the ones on this declaration: each partial
        // declaration carrying one is reached here, and of the files they give (same hint name)
        // one is kept, so each must hold all of them.
        foreach (var attribute in type.GetAttributes().Where(a => a.AttributeClass?.ToDisplayString() == AttributeName))
        {
            var args = AttributeArguments.Read(attribute, ctx.SemanticModel.Compilation, ct);
            if (args.Type("source") is not INamedTypeSymbol { TypeKind: TypeKind.Enum } source
                || args.Type("destination") is not INamedTypeSymbol { TypeKind: TypeKind.Enum } destination)
                continue;

            var location = attribute.ApplicationSyntaxReference?.GetSyntax(ct).GetLocation();
            Method(type, source, destination, args.String("SourceToDestinationMethodName"),
                args.Strings("ExcludeSourceNames").Concat(args.Strings("UnmatchedSourceNames")),
                args.Strings("ExcludeDestinationNames").Concat(args.Strings("UnmatchedDestinationNames")),
                args.String("DestinationDefaultValue"), body, diagnostics, location);
            Method(type, destination, source, args.String("DestinationToSourceMethodName"),
                args.Strings("ExcludeDestinationNames").Concat(args.Strings("UnmatchedDestinationNames")),
                args.Strings("ExcludeSourceNames").Concat(args.Strings("UnmatchedSourceNames")),
                args.String("SourceDefaultValue"), body, diagnostics, location);
        }

        var text = body.Length == 0 ? "" : PartialType.Write(type, [], body.ToString());
        return new GeneratedFile(PartialType.HintName(type, "MapEnum"), text, diagnostics.ToArray());
    }

    private static void Method(INamedTypeSymbol type, INamedTypeSymbol from, INamedTypeSymbol to, string? name,
        IEnumerable<string> fromSkipped, IEnumerable<string> toSkipped, string? defaultName,
        StringBuilder body, List<Diagnostic> diagnostics, Location? location)
    {
        // A conversion written by hand is left alone; one declared as a partial method without a
        // body is implemented here with the declaration's accessibility.
        var declared = name is null ? null : type.GetMembers(name).OfType<IMethodSymbol>().FirstOrDefault(m =>
                m.Parameters.Length == 1 && SymbolEqualityComparer.Default.Equals(m.Parameters[0].Type, from));
        if (name is null || declared is { IsPartialDefinition: false } || declared?.PartialImplementationPart is not null)
            return;

        var fromSkip = new HashSet<string>(fromSkipped);
        var toSkip = new HashSet<string>(toSkipped);
        var toMembers = Members(to).ToList();
        var fallback = defaultName ?? toMembers.FirstOrDefault()?.Name;
        var fromName = from.ToDisplayString(PartialType.FullName);
        var toName = to.ToDisplayString(PartialType.FullName);
        var isPublic = IsPublic(type) && IsPublic(from) && IsPublic(to);

        body.Append(PartialType.GeneratedCode).Append('\n')
            .Append(declared is null ? (isPublic ? "public" : "internal") : Microsoft.CodeAnalysis.CSharp.SyntaxFacts.GetText(declared.DeclaredAccessibility))
            .Append(declared is null ? " static " : " static partial ").Append($"{toName} {name}(")
            .Append(type.IsStatic ? "this " : "").Append($"{fromName} value) => value switch\n{{\n");

        var handled = new HashSet<object?>();
        foreach (var member in Members(from))
        {
            if (fromSkip.Contains(member.Name) || !handled.Add(member.ConstantValue))
                continue;
            var match = toMembers.FirstOrDefault(m => m.Name == member.Name);
            if (match is null || toSkip.Contains(match.Name))
            {
                if (match is null)
                    diagnostics.Add(Diagnostic.Create(NoMatch, location, from.Name, member.Name, to.Name, fallback));
                continue;
            }
            body.Append($"    {fromName}.{member.Name} => {toName}.{match.Name},\n");
        }
        body.Append("    _ => ").Append(fallback is null ? "default" : $"{toName}.{fallback}").Append(",\n};\n");
    }

    private static IEnumerable<IFieldSymbol> Members(INamedTypeSymbol type) =>
        type.GetMembers().OfType<IFieldSymbol>().Where(f => f.HasConstantValue);

    private static bool IsPublic(INamedTypeSymbol type)
    {
        for (var t = type; t is not null; t = t.ContainingType)
            if (t.DeclaredAccessibility != Accessibility.Public)
                return false;
        return true;
    }
}
