/*
 * Generates, per class, PropertyChanged handlers that forward changes in linked members, plus
 * AddPropertyLinks and RemovePropertyLinks to attach and detach them. Three attribute pipelines
 * each map a marked member to a generation for its whole containing type. Their collected results
 * are concatenated into one output, so the list passed to PartialType.AddSources can hold the same
 * type's file more than once. DisposableGenerator emits calls to RemovePropertyLinks when HasLinks
 * is true. AddPropertyLinks is private and must be called by the class itself for the handlers to
 * be attached.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace Pro.Common.SourceGenerator;

/// <summary>
/// [PropertyLink(source, destination)], [ActionLink(source, action)] and
/// [NotifyCanExecuteChangedLink(source, command)] on a field or property holding an
/// INotifyPropertyChanged: a handler per member that, when the member's source property changes,
/// raises PropertyChanged for destination / calls action() / calls command.NotifyCanExecuteChanged();
/// AddPropertyLinks() hooks the handlers up and RemovePropertyLinks() unhooks them.
/// </summary>
[Generator(LanguageNames.CSharp)]
public sealed class PropertyLinkGenerator : IIncrementalGenerator
{
    private const string AttributeNamespace = "Pro.Common.SourceGenerator.Attributes.";
    private static readonly string[] LinkAttributes =
        ["PropertyLinkAttribute", "ActionLinkAttribute", "NotifyCanExecuteChangedLinkAttribute"];

    public void Initialize(IncrementalGeneratorInitializationContext context)
    {
        // Attributes on a field are reported on its variable declarator, hence that node kind. A
        // target with no containing type yields null.
        var providers = LinkAttributes.Select(name => context.SyntaxProvider.ForAttributeWithMetadataName(
                AttributeNamespace + name,
                static (node, _) => node is VariableDeclaratorSyntax or PropertyDeclarationSyntax,
                static (ctx, ct) => ctx.TargetSymbol.ContainingType is { } type ? Generate(type, ctx.SemanticModel.Compilation, ct) : null)
            .Collect()).ToArray();
        // Combine nests the three collected arrays as ((PropertyLink, ActionLink),
        // NotifyCanExecuteChangedLink), and Select flattens them in that order.
        var all = providers[0].Combine(providers[1]).Combine(providers[2])
            .Select(static (p, _) => p.Left.Left.Concat(p.Left.Right).Concat(p.Right));

        context.RegisterSourceOutput(all, static (spc, files) => PartialType.AddSources(spc, files));
    }

    private static GeneratedFile? Generate(INamedTypeSymbol type, Compilation compilation, CancellationToken ct)
    {
        if (!PartialType.CanExtend(type))
            return null;

        // The raise format is chosen once per type and reused for every PropertyLink.
        var raise = RaiseMethod(type);
        var body = new StringBuilder();
        var hooks = new List<(string Member, string Handler)>();
        // (A member declared twice, as in a class built from two variant files, is taken once.)
        foreach (var member in type.GetMembers().Where(m => m is IFieldSymbol or IPropertySymbol).GroupBy(m => m.Name).Select(g => g.First()))
        {
            // Each link attribute is read into its kind, a source name and a target name, taken
            // from the first of the listed argument names that has a value. Links missing either
            // side are dropped.
            var links = member.GetAttributes()
                .Where(a => a.AttributeClass is { } c && LinkAttributes.Any(n => c.ToDisplayString() == AttributeNamespace + n))
                .Select(a => (Kind: a.AttributeClass!.Name, Args: AttributeArguments.Read(a, compilation, ct)))
                .Select(a => (a.Kind, Source: a.Args.String("sourcePropertyName", "propertyName") ?? "",
                    Target: a.Args.String("destinationPropertyName", "destinationActionName", "commandName", "propertyName") ?? ""))
                .Where(l => l.Source.Length > 0 && l.Target.Length > 0)
                .ToList();
            if (links.Count == 0)
                continue;

            // The handler name is the member name plus _PropertyChanged, so Settings gives
            // Settings_PropertyChanged. A handler the class declares itself is kept, but it is
            // still hooked up.
            var handler = member.Name + "_PropertyChanged";
            hooks.Add((member.Name, handler));
            if (PartialType.Declares(type, handler))
                continue;

            body.Append(PartialType.GeneratedCode).Append('\n')
                .Append($"private void {handler}(object? sender, global::System.ComponentModel.PropertyChangedEventArgs e)\n{{\n")
                .Append("    switch (e.PropertyName)\n    {\n");
            // Links are grouped by source so each case label appears once. Two links on "Volume"
            // give one case "Volume": with both statements before break. Names are inserted
            // verbatim into the literal.
            foreach (var group in links.GroupBy(l => l.Source))
            {
                body.Append($"        case \"{group.Key}\":\n");
                foreach (var link in group)
                {
                    // Any kind other than the first two is the remaining attribute,
                    // NotifyCanExecuteChangedLink.
                    var statement = link.Kind switch
                    {
                        "PropertyLinkAttribute" => string.Format(raise, link.Target),
                        "ActionLinkAttribute" => $"this.{link.Target}();",
                        _ => $"this.{link.Target}.NotifyCanExecuteChanged();",
                    };
                    body.Append("            ").Append(statement).Append('\n');
                }
                body.Append("            break;\n");
            }
            body.Append("    }\n}\n");
        }
        if (hooks.Count == 0)
            return null;

        // Both methods are built from the same hook list, so Remove detaches exactly what Add
        // attached. Either one is skipped when the class declares a parameterless method of that
        // name.
        foreach (var (method, op) in new[] { ("AddPropertyLinks", "+="), ("RemovePropertyLinks", "-=") })
        {
            if (PartialType.Declares(type, method, 0))
                continue;
            body.Append(PartialType.GeneratedCode).Append('\n').Append($"private void {method}()\n{{\n");
            foreach (var (member, handler) in hooks)
            {
                // The test is made on the member's current value on each call, so a null or
                // non-notifying value is skipped. The pattern variable is named after the member,
                // for example SettingsNotifier.
                body.Append($"    if ((object?)this.{member} is global::System.ComponentModel.INotifyPropertyChanged {member}Notifier)\n")
                    .Append($"        {member}Notifier.PropertyChanged {op} this.{handler};\n");
            }
            body.Append("}\n");
        }

        return new GeneratedFile(PartialType.HintName(type, "PropertyLinks"), PartialType.Write(type, [], body.ToString()), []);
    }

    /// <summary>Whether a field or property of the class carries a link (its Dispose unhooks them).</summary>
    public static bool HasLinks(INamedTypeSymbol type) =>
        type.GetMembers().Where(m => m is IFieldSymbol or IPropertySymbol).SelectMany(m => m.GetAttributes())
            .Any(a => a.AttributeClass is { } c && LinkAttributes.Any(n => c.ToDisplayString() == AttributeNamespace + n));

    /// <summary>How the class raises its own PropertyChanged ({0} is the property name).</summary>
    private static string RaiseMethod(INamedTypeSymbol type)
    {
        // Each name is searched across the type and all its bases before the next name is tried,
        // so an inherited OnPropertyChanged wins over a RaisePropertyChanged on the class itself.
        // A match needs a string first parameter, with any further parameters optional. A private
        // method counts only on the class itself.
        foreach (var name in new[] { "OnPropertyChanged", "RaisePropertyChanged", "NotifyPropertyChanged" })
        {
            for (var t = type; t is not null; t = t.BaseType)
            {
                var found = t.GetMembers(name).OfType<IMethodSymbol>().Any(m =>
                    m.Parameters.Length >= 1 && m.Parameters[0].Type.SpecialType == SpecialType.System_String
                    && m.Parameters.Skip(1).All(p => p.IsOptional)
                    && (SymbolEqualityComparer.Default.Equals(t, type) || m.DeclaredAccessibility != Accessibility.Private));
                if (found)
                    return $"this.{name}(\"{{0}}\");";
            }
        }
        // Only an event declared on the class itself is invoked directly, because C# allows
        // invoking an event only inside its declaring type.
        if (type.GetMembers("PropertyChanged").OfType<IEventSymbol>().Any())
            return "this.PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(\"{0}\"));";
        // When nothing matches, a call to OnPropertyChanged is emitted anyway.
        return "this.OnPropertyChanged(\"{0}\");";
    }
}
