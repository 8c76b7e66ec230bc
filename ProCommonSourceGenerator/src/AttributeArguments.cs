/*
 * Read walks the attribute's argument list once and evaluates each expression into a string, a
 * list of strings or a type. It files each value under the name it binds to: the property for Name
 * = x, the parameter for name: x, or the constructor parameter at that position. Generator code
 * then queries the map by name through String, Strings and Type, each returning null or empty when
 * the name is absent or holds another kind of value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace Pro.Common.SourceGenerator;

/// <summary>
/// The values of one attribute usage, by constructor parameter or property name (case-insensitive).
/// Read from the syntax, since a nameof() naming a member that a generator adds (this one, or the
/// MVVM toolkit's) has no constant value in the compilation the generator sees.
/// </summary>
internal sealed class AttributeArguments
{
    private readonly Dictionary<string, object?> _values = new(StringComparer.OrdinalIgnoreCase);

    public static AttributeArguments Read(AttributeData data, Compilation compilation, CancellationToken ct)
    {
        var result = new AttributeArguments();
        // An attribute written without parentheses has no argument list, so its usage yields an
        // empty result.
        if (data.ApplicationSyntaxReference?.GetSyntax(ct) is not AttributeSyntax syntax || syntax.ArgumentList is null)
            return result;

        var model = compilation.GetSemanticModel(syntax.SyntaxTree);
        var positional = syntax.ArgumentList.Arguments.Count(a => a.NameEquals is null && a.NameColon is null);
        // AttributeConstructor can be null when the arguments fail to bind; the fallback is the
        // first constructor whose parameter count equals the positional count, then any
        // constructor with a params parameter.
        var ctor = data.AttributeConstructor
                   ?? data.AttributeClass?.InstanceConstructors.FirstOrDefault(c => c.Parameters.Length == positional)
                   ?? data.AttributeClass?.InstanceConstructors.FirstOrDefault(c => c.Parameters.Any(p => p.IsParams));
        var parameters = ctor?.Parameters ?? ImmutableArray<IParameterSymbol>.Empty;

        var index = 0;
        foreach (var argument in syntax.ArgumentList.Arguments)
        {
            var value = Evaluate(argument.Expression, model, ct);
            if (argument.NameEquals is not null)
            {
                result._values[argument.NameEquals.Name.Identifier.ValueText] = value;
                continue;
            }
            if (argument.NameColon is not null)
            {
                result._values[argument.NameColon.Name.Identifier.ValueText] = value;
                continue;
            }
            if (parameters.Length == 0)
                continue;

            // Positions past the last parameter stay on it, which collects trailing arguments into
            // a params parameter: for (string a, params string[] rest) with "x", "y", "z", x goes
            // to a and both y and z go to rest.
            var parameter = parameters[Math.Min(index++, parameters.Length - 1)];
            // An array passed whole is stored as it is; single elements are appended to one list,
            // and an element that is not a string is skipped, though the list is still created.
            if (parameter.IsParams && value is not List<string>)
            {
                if (!result._values.TryGetValue(parameter.Name, out var list) || list is not List<string> items)
                    result._values[parameter.Name] = items = new List<string>();
                if (value is string text)
                    items.Add(text);
            }
            else
            {
                result._values[parameter.Name] = value;
            }
        }
        return result;
    }

    /// <summary>
    /// Names are tried in order, and the first one holding a string wins.
    /// </summary>
    public string? String(params string[] names) =>
        names.Select(n => _values.TryGetValue(n, out var v) ? v as string : null).FirstOrDefault(v => v is not null);

    public IReadOnlyList<string> Strings(string name) =>
        _values.TryGetValue(name, out var v) && v is List<string> list ? list : Array.Empty<string>();

    public ITypeSymbol? Type(string name) =>
        _values.TryGetValue(name, out var v) ? v as ITypeSymbol : null;

    /// <summary>A string, a list of strings, a type, or null.</summary>
    private static object? Evaluate(ExpressionSyntax expression, SemanticModel model, CancellationToken ct)
    {
        switch (expression)
        {
            case ParenthesizedExpressionSyntax p:
                return Evaluate(p.Expression, model, ct);
            case TypeOfExpressionSyntax t:
                return model.GetTypeInfo(t.Type, ct).Type;
            case ArrayCreationExpressionSyntax a:
                return Strings(a.Initializer?.Expressions ?? default, model, ct);
            case ImplicitArrayCreationExpressionSyntax a:
                return Strings(a.Initializer.Expressions, model, ct);
            case CollectionExpressionSyntax c:
                return Strings(c.Elements.OfType<ExpressionElementSyntax>().Select(e => e.Expression), model, ct);
            // Only the last identifier is kept, as nameof does: nameof(Foo.Bar) gives "Bar".
            case InvocationExpressionSyntax { Expression: IdentifierNameSyntax { Identifier.ValueText: "nameof" } } n
                when n.ArgumentList.Arguments.Count == 1:
                return LastName(n.ArgumentList.Arguments[0].Expression);
            // Holes that do not evaluate to a string add nothing: $"On{nameof(Value)}Changed"
            // gives "OnValueChanged".
            case InterpolatedStringExpressionSyntax i:
                return string.Concat(i.Contents.Select(c => c switch
                {
                    InterpolatedStringTextSyntax text => text.TextToken.ValueText,
                    InterpolationSyntax hole => Evaluate(hole.Expression, model, ct) as string,
                    _ => null,
                }));
            // A side that is not a string counts as empty, so this case never returns null.
            case BinaryExpressionSyntax b when b.IsKind(SyntaxKind.AddExpression):
                return (Evaluate(b.Left, model, ct) as string) + (Evaluate(b.Right, model, ct) as string);
        }
        // Only string constants survive; numbers, booleans and enum values become null.
        var constant = model.GetConstantValue(expression, ct);
        return constant.HasValue ? constant.Value as string : null;
    }

    private static List<string> Strings(IEnumerable<ExpressionSyntax> expressions, SemanticModel model, CancellationToken ct) =>
        (expressions ?? Enumerable.Empty<ExpressionSyntax>())
            .Select(e => Evaluate(e, model, ct) as string)
            .Where(s => s is not null)
            .Select(s => s!)
            .ToList();

    private static string? LastName(ExpressionSyntax expression) => expression switch
    {
        MemberAccessExpressionSyntax m => m.Name.Identifier.ValueText,
        SimpleNameSyntax s => s.Identifier.ValueText,
        QualifiedNameSyntax q => q.Right.Identifier.ValueText,
        _ => null,
    };
}
