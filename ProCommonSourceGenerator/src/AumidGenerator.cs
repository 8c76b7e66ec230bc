/*
 * Generates, for each property carrying the Aumid attribute, a partial implementation that returns
 * a string read at build time from one of the project's additional files. The attribute's first
 * constructor argument is paired with the property symbol. Every additional text is reduced to its
 * file name and contents. The two streams are combined so each property sees the whole collected
 * list of files. A property whose file is not found gets the PCSG002 error instead of code, and a
 * property whose type PartialType.CanExtend rejects is skipped without a diagnostic.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace Pro.Common.SourceGenerator;

/// <summary>
/// [Aumid("file")] on a static partial string property: the implementation returns the application
/// user model id kept in that file, one of the project's AdditionalFiles (its text, trimmed).
/// </summary>
[Generator(LanguageNames.CSharp)]
public sealed class AumidGenerator : IIncrementalGenerator
{
    /// <summary>
    /// The error's three placeholders take the type name, the property name and the file name
    /// exactly as written in the attribute.
    /// </summary>
    private static readonly DiagnosticDescriptor NoFile = new(
        "PCSG002", "Aumid file missing",
        "Aumid: {0}.{1} names the file {2}, which is not among the project's AdditionalFiles",
        "Pro.Common.SourceGenerator", DiagnosticSeverity.Error, isEnabledByDefault: true);

    public void Initialize(IncrementalGeneratorInitializationContext context)
    {
        // FirstOrDefault().Value as string is null when the attribute has no constructor argument
        // or a non-string one; a null name matches no file and so leads to PCSG002.
        var properties = context.SyntaxProvider.ForAttributeWithMetadataName(
            "Pro.Common.SourceGenerator.Attributes.AumidAttribute",
            static (node, _) => node is PropertyDeclarationSyntax,
            static (ctx, _) => (Property: ctx.TargetSymbol as IPropertySymbol,
                                FileName: ctx.Attributes[0].ConstructorArguments.FirstOrDefault().Value as string));
        // Only the file name is kept, so the attribute finds a file in any folder; Text is null
        // when the file's text cannot be read.
        var files = context.AdditionalTextsProvider.Select(
            static (text, ct) => (Name: Path.GetFileName(text.Path), Text: text.GetText(ct)?.ToString()));
        context.RegisterSourceOutput(properties.Combine(files.Collect()), static (spc, pair) =>
        {
            var (target, texts) = pair;
            if (target.Property is not { ContainingType: { } type } property || !PartialType.CanExtend(type))
                return;
            // The comparison ignores case, so [Aumid("APP.txt")] finds Resources/app.txt, and the
            // first of two same-named files wins. No match yields the default tuple, whose null
            // Text reports PCSG002. A trailing newline and surrounding spaces are trimmed off.
            var value = texts.FirstOrDefault(t => string.Equals(t.Name, target.FileName, StringComparison.OrdinalIgnoreCase)).Text?.Trim();
            if (value is null)
            {
                spc.ReportDiagnostic(Diagnostic.Create(NoFile, property.Locations.FirstOrDefault(), type.Name, property.Name, target.FileName));
                return;
            }
            var accessibility = SyntaxFacts.GetText(property.DeclaredAccessibility);
            // FormatLiteral with quoting turns the text into a valid C# string literal, escaping
            // quotes and backslashes. static is written only when the declaration has it, so the
            // implementation's modifiers match the declaring part.
            var body = $"{PartialType.GeneratedCode}\n{accessibility} {(property.IsStatic ? "static " : "")}partial string {property.Name} => {SymbolDisplay.FormatLiteral(value, true)};\n";
            // The hint name includes the property name, so two Aumid properties in one type
            // produce separate generated files.
            PartialType.AddSources(spc, [new GeneratedFile(PartialType.HintName(type, "Aumid." + property.Name), PartialType.Write(type, [], body), [])]);
        });
    }
}
