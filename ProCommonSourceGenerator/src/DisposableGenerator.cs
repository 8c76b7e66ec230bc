/*
 * Generates disposal members for types marked Disposable or AsyncDisposable. Two separate
 * pipelines share Generate and differ only by the isAsync flag. Generate reads the attribute
 * arguments, joins the names listed in the attribute with members that carry Disposable
 * themselves, and ensures a disposed flag. It then appends members one by one to a single
 * StringBuilder, adding missing interfaces to bases. Any member the type already declares is left
 * out, so hand-written code takes precedence. The sync path chains into an overridable base
 * Dispose(bool). The async path writes DisposeAsync and, given an executor field, a Dispose that
 * hands DisposeAsync to that executor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace Pro.Common.SourceGenerator;

/// <summary>
/// [Disposable(items...)]: Dispose() / Dispose(bool) that run the class's OnDispose() (when it has
/// one) and then dispose the named fields and properties.
/// [AsyncDisposable(items..., DisposeCallbackMethodName, AsyncExecutorFieldName)]: DisposeAsync()
/// that awaits the callback and then disposes the named items; with an executor field, also a
/// Dispose() that runs DisposeAsync through that executor.
/// </summary>
[Generator(LanguageNames.CSharp)]
public sealed class DisposableGenerator : IIncrementalGenerator
{
    private const string AttributeNamespace = "Pro.Common.SourceGenerator.Attributes.";

    public void Initialize(IncrementalGeneratorInitializationContext context)
    {
        var sync = context.SyntaxProvider.ForAttributeWithMetadataName(
            AttributeNamespace + "DisposableAttribute",
            static (node, _) => node is TypeDeclarationSyntax,
            static (ctx, ct) => Generate(ctx, isAsync: false, ct));
        var async = context.SyntaxProvider.ForAttributeWithMetadataName(
            AttributeNamespace + "AsyncDisposableAttribute",
            static (node, _) => node is TypeDeclarationSyntax,
            static (ctx, ct) => Generate(ctx, isAsync: true, ct));

        context.RegisterSourceOutput(sync.Collect(), static (spc, files) => PartialType.AddSources(spc, files));
        context.RegisterSourceOutput(async.Collect(), static (spc, files) => PartialType.AddSources(spc, files));
    }

    private static GeneratedFile? Generate(GeneratorAttributeSyntaxContext ctx, bool isAsync, CancellationToken ct)
    {
        if (ctx.TargetSymbol is not INamedTypeSymbol type || !PartialType.CanExtend(type))
            return null;

        var args = AttributeArguments.Read(ctx.Attributes[0], ctx.SemanticModel.Compilation, ct);
        // Disposal follows this list's order: names from the attribute first, then members marked
        // Disposable in the order GetMembers returns them.
        var items = args.Strings("disposedItems").Concat(MarkedMembers(type)).ToList();
        var body = new StringBuilder();
        var bases = new List<string>();
        // This runs before anything else is appended, so a generated flag field sits at the top of
        // body. OnDispose may later insert its declaring part ahead of it.
        var disposedFlag = DisposedFlag(type, body);

        if (isAsync)
        {
            // Each setting is looked up under both spellings passed here; null means neither was
            // given.
            var callback = args.String("DisposeCallbackMethodName", "disposeCallbackMethodName");
            var executor = args.String("AsyncExecutorFieldName", "asyncExedcutorFiledName");
            if (!PartialType.Implements(type, "System.IAsyncDisposable"))
                bases.Add("global::System.IAsyncDisposable");
            // DisposeAsync sets the flag before awaiting anything, so a second call made while the
            // first is still running returns at once.
            if (!PartialType.Declares(type, "DisposeAsync", 0))
            {
                body.Append(PartialType.GeneratedCode).Append('\n')
                    .Append("public async global::System.Threading.Tasks.ValueTask DisposeAsync()\n{\n")
                    .Append($"    if ({disposedFlag})\n        return;\n    {disposedFlag} = true;\n");
                // Link handlers are unhooked before the callback and the items run, so property
                // changes raised during disposal no longer reach them.
                if (PropertyLinkGenerator.HasLinks(type))
                    body.Append("    this.RemovePropertyLinks();\n");
                // A callback whose return type is not void is awaited, so that type must be
                // awaitable. A name that matches no method also counts as returning a value and is
                // awaited.
                if (callback is not null)
                    body.Append(CallbackReturnsValue(type, callback) ? $"    await this.{callback}();\n" : $"    this.{callback}();\n");
                foreach (var item in items)
                    body.Append("    ").Append(AsyncDisposeStatement(type, item)).Append('\n');
                body.Append("}\n");
            }
            // AsTask turns the ValueTask into a Task for the delegate passed to the executor's
            // ExecuteAsync.
            if (executor is not null && !PartialType.Declares(type, "Dispose", 0))
            {
                if (!PartialType.Implements(type, "System.IDisposable"))
                    bases.Add("global::System.IDisposable");
                body.Append(PartialType.GeneratedCode).Append('\n')
                    .Append($"public void Dispose() => this.{executor}.ExecuteAsync(() => this.DisposeAsync().AsTask());\n");
            }
        }
        else
        {
            // When a base already has an overridable Dispose(bool), neither IDisposable nor
            // Dispose() is added here. The generated Dispose(bool) then overrides the base one and
            // calls base.Dispose(disposing) last.
            var baseIsGenerated = BaseHasGeneratedDispose(type);
            if (!baseIsGenerated && !PartialType.Implements(type, "System.IDisposable"))
                bases.Add("global::System.IDisposable");
            if (!baseIsGenerated && !PartialType.Declares(type, "Dispose", 0))
            {
                body.Append(PartialType.GeneratedCode).Append('\n')
                    .Append("public void Dispose() { this.Dispose(true); global::System.GC.SuppressFinalize(this); }\n");
            }
            if (!PartialType.Declares(type, "Dispose", 1))
            {
                // A derived class chains with protected override. A sealed class or a struct
                // cannot declare virtual members, so it gets private. Any other class gets
                // protected virtual, so derived types can override it.
                var modifiers = baseIsGenerated ? "protected override"
                    : type.IsSealed || type.TypeKind == TypeKind.Struct ? "private"
                    : "protected virtual";
                // The flag is set only inside the disposing branch. A Dispose(false) call
                // therefore leaves it unset and runs none of the cleanup.
                body.Append(PartialType.GeneratedCode).Append('\n')
                    .Append($"{modifiers} void Dispose(bool disposing)\n{{\n")
                    .Append($"    if (!{disposedFlag})\n    {{\n        if (disposing)\n        {{\n")
                    .Append($"            {disposedFlag} = true;\n");
                // Order inside the disposing branch: OnDispose, then link removal, then each item.
                // OnDispose therefore still sees members that are not yet disposed.
                if (OnDispose(type, body))
                    body.Append("            this.OnDispose();\n");
                if (PropertyLinkGenerator.HasLinks(type))
                    body.Append("            this.RemovePropertyLinks();\n");
                foreach (var item in items)
                    body.Append("            ").Append(DisposeStatement(type, item)).Append('\n');
                body.Append("        }\n    }\n");
                // base.Dispose sits outside the flag check, so it runs on every call and the base
                // applies its own guard.
                if (baseIsGenerated)
                    body.Append("    base.Dispose(disposing);\n");
                body.Append("}\n");
            }
        }

        return new GeneratedFile(PartialType.HintName(type, isAsync ? "AsyncDisposable" : "Disposable"),
            PartialType.Write(type, bases, body.ToString()), []);
    }

    /// <summary>The class's own bool _disposed (declared here when the class has none).</summary>
    private static string DisposedFlag(INamedTypeSymbol type, StringBuilder body)
    {
        // Examples: with no _disposed, one is declared; a bool _disposed is reused and nothing is
        // appended; a _disposed of another type leads to _disposedByGenerator, avoiding a name
        // clash.
        var existing = type.GetMembers("_disposed").OfType<IFieldSymbol>().FirstOrDefault();
        if (existing?.Type.SpecialType == SpecialType.System_Boolean)
            return "_disposed";
        var name = existing is null ? "_disposed" : "_disposedByGenerator";
        body.Append(PartialType.GeneratedCode).Append('\n').Append($"private bool {name};\n");
        return name;
    }

    /// <summary>A base class that is [Disposable] too, or has an overridable Dispose(bool).</summary>
    private static bool BaseHasGeneratedDispose(INamedTypeSymbol type)
    {
        // Walks every ancestor up to object. A base marked Disposable is recognised by its
        // attribute, because the Dispose(bool) generated for it is not a member of the compilation
        // this generator sees.
        for (var t = type.BaseType; t is not null; t = t.BaseType)
        {
            if (t.GetAttributes().Any(a => a.AttributeClass?.ToDisplayString() == AttributeNamespace + "DisposableAttribute"))
                return true;
            // A private, non-virtual or sealed Dispose(bool) does not count, since an override
            // needs an accessible virtual, abstract or override member.
            if (t.GetMembers("Dispose").OfType<IMethodSymbol>().Any(m =>
                    m.Parameters.Length == 1 && m.Parameters[0].Type.SpecialType == SpecialType.System_Boolean
                    && (m.IsVirtual || m.IsOverride || m.IsAbstract) && !m.IsSealed
                    && m.DeclaredAccessibility != Accessibility.Private))
                return true;
        }
        return false;
    }

    /// <summary>
    /// Whether the class has an OnDispose() to call. A partial OnDispose given only as its
    /// implementation gets its defining declaration here.
    /// </summary>
    private static bool OnDispose(INamedTypeSymbol type, StringBuilder body)
    {
        // Only a parameterless OnDispose counts, and only the first such member is examined.
        var method = type.GetMembers("OnDispose").OfType<IMethodSymbol>().FirstOrDefault(m => m.Parameters.Length == 0);
        if (method is null)
            return false;
        // A method written with partial that is neither a definition nor linked to one is an
        // implementation without its declaring part. Inserting partial void OnDispose(); at
        // position 0 supplies that part, which the implementation must match.
        var isPartialImplementationOnly = method.PartialDefinitionPart is null && !method.IsPartialDefinition
            && method.DeclaringSyntaxReferences.Any(r => r.GetSyntax() is MethodDeclarationSyntax m && m.Modifiers.Any(SyntaxKind.PartialKeyword));
        if (isPartialImplementationOnly)
            body.Insert(0, PartialType.GeneratedCode + "\npartial void OnDispose();\n");
        return true;
    }

    /// <summary>Fields and properties marked [Disposable] themselves, except [Disposable(DisposalMethod.None)].</summary>
    private static IEnumerable<string> MarkedMembers(INamedTypeSymbol type) =>
        type.GetMembers()
            .Where(m => m is IFieldSymbol or IPropertySymbol && m.GetAttributes().Any(a =>
                a.AttributeClass?.ToDisplayString() == AttributeNamespace + "DisposableAttribute"
                && !(a.ConstructorArguments.Length == 1 && a.ConstructorArguments[0] is { Kind: TypedConstantKind.Enum, Type: INamedTypeSymbol e } arg
                     && e.GetMembers("None").OfType<IFieldSymbol>().Any(f => Equals(f.ConstantValue, arg.Value)))))
            .Select(m => m.Name);

    /// <summary>
    /// Only the first member with that name is checked, so overloads are not told apart.
    /// </summary>
    private static bool CallbackReturnsValue(INamedTypeSymbol type, string name) =>
        type.GetMembers(name).OfType<IMethodSymbol>().FirstOrDefault() is not { ReturnsVoid: true };

    private static string DisposeStatement(INamedTypeSymbol type, string name)
    {
        // The statement is chosen by the member's static type. Example: a Cts field typed
        // CancellationTokenSource gives this.Cts?.Dispose();.
        var member = PartialType.FindValueMember(type, name);
        var valueType = PartialType.ValueType(member);
        // ?. is used unless the type is a non-nullable value type, where null-conditional access
        // would not compile.
        var access = valueType is { IsValueType: true, NullableAnnotation: not NullableAnnotation.Annotated } ? "." : "?.";
        if (PartialType.IsDisposable(valueType, async: false))
            return $"this.{name}{access}Dispose();";
        // Dispose(bool) cannot await, so a type that is only async-disposable has DisposeAsync
        // started and its ValueTask discarded.
        if (PartialType.IsDisposable(valueType, async: true))
            return $"_ = this.{name}{access}DisposeAsync();";
        // A settable property of another type is let go (its setter does the unhooking).
        if (member is IPropertySymbol { SetMethod: not null } && valueType is { IsReferenceType: true })
            return $"this.{name} = null;";
        // For a type not known to be disposable, the cast to object lets a runtime type test find
        // IDisposable on the actual value. A null or non-disposable value does nothing.
        return $"((object?)this.{name} as global::System.IDisposable)?.Dispose();";
    }

    private static string AsyncDisposeStatement(INamedTypeSymbol type, string name)
    {
        // Async comes first. An async-disposable type is awaited through a pattern local named
        // after the member; for Conn this is ConnValue. A sync-only type is disposed directly. An
        // unknown type is tested at run time for IAsyncDisposable before IDisposable, so a value
        // implementing both is disposed asynchronously only. The embedded newline plus eight
        // spaces lines up under the four spaces added by the caller.
        var valueType = PartialType.ValueType(PartialType.FindValueMember(type, name));
        if (PartialType.IsDisposable(valueType, async: true))
            return $"if (this.{name} is {{ }} {name}Value)\n        await {name}Value.DisposeAsync();";
        if (PartialType.IsDisposable(valueType, async: false))
            return $"((object?)this.{name} as global::System.IDisposable)?.Dispose();";
        return $"if ((object?)this.{name} is global::System.IAsyncDisposable {name}Async)\n        await {name}Async.DisposeAsync();\n"
               + $"    else if ((object?)this.{name} is global::System.IDisposable {name}Sync)\n        {name}Sync.Dispose();";
    }
}
