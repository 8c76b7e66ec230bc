// Stand-in for CppSharp's translation-unit passes: a walk over the AST with one hook per declaration kind.
using CppSharp.AST;
using System.Text.RegularExpressions;

namespace CppSharp.Passes;

/// <summary>
/// Walks each unit's classes, functions and enums. A class's methods and an enum's items are walked
/// only when the hook for the class or enum returns true. Each declaration is visited once.
/// </summary>
public abstract class TranslationUnitPass
{
    private readonly HashSet<Declaration> _visited = [];

    public BindingContext Context { get; set; } = null!;
    public ASTContext ASTContext => Context.ASTContext;

    public virtual bool VisitASTContext(ASTContext context)
    {
        foreach (var unit in context.TranslationUnits.ToList())
            VisitTranslationUnit(unit);
        return true;
    }

    public virtual bool VisitTranslationUnit(TranslationUnit unit)
    {
        // A copy: hooks may move declarations (a function becoming a method).
        foreach (var declaration in unit.Declarations.ToList())
        {
            if (IsExcluded(declaration))
                continue;

            switch (declaration)
            {
                case Class @class when VisitClassDecl(@class):
                    foreach (var method in @class.Methods.ToList().Where(m => !IsExcluded(m)))
                        VisitMethodDecl(method);
                    break;
                case Enumeration @enum when VisitEnumDecl(@enum):
                    foreach (var item in @enum.Items.ToList().Where(i => !IsExcluded(i)))
                        VisitEnumItemDecl(item);
                    break;
                case Function function:
                    VisitFunctionDecl(function);
                    break;
            }
        }

        return true;
    }

    public virtual bool VisitClassDecl(Class @class) => VisitDeclaration(@class);
    public virtual bool VisitFunctionDecl(Function function) => VisitDeclaration(function);
    public virtual bool VisitMethodDecl(Method method) => VisitDeclaration(method);
    public virtual bool VisitEnumDecl(Enumeration @enum) => VisitDeclaration(@enum);
    public virtual bool VisitEnumItemDecl(Enumeration.Item item) => VisitDeclaration(item);

    /// <summary>False when the declaration was already visited by this pass.</summary>
    public virtual bool VisitDeclaration(Declaration declaration) => _visited.Add(declaration);

    private bool IsExcluded(Declaration declaration) => declaration.ExcludeFromPasses.Contains(GetType());
}

/// <summary>
/// The pass that turns get/set method pairs into properties. This stand-in's generator writes no
/// managed wrappers, so the driver does not run it; declarations name it to stay out of it.
/// </summary>
public class GetterSetterToPropertyPass : TranslationUnitPass;

/// <summary>Renames classes, functions or methods whose name a rule changes.</summary>
internal class RenamePass(Func<string, string> rename, RenameTargets targets) : TranslationUnitPass
{
    public static RenamePass RemovePrefix(string prefix, RenameTargets targets) =>
        new(name => name.Length > prefix.Length && name.StartsWith(prefix, StringComparison.Ordinal) ? name[prefix.Length..] : name, targets);

    public static RenamePass WithPattern(string pattern, string replacement, RenameTargets targets) =>
        new(name => Regex.Replace(name, pattern, replacement), targets);

    public override bool VisitClassDecl(Class @class)
    {
        if (!base.VisitClassDecl(@class))
            return false;
        Rename(@class, RenameTargets.Class);
        return true;
    }

    public override bool VisitFunctionDecl(Function function)
    {
        if (!base.VisitFunctionDecl(function))
            return false;
        Rename(function, RenameTargets.Function);
        return true;
    }

    public override bool VisitMethodDecl(Method method)
    {
        if (!base.VisitMethodDecl(method))
            return false;
        Rename(method, RenameTargets.Method);
        return true;
    }

    private void Rename(Declaration declaration, RenameTargets target)
    {
        if (targets.HasFlag(target))
            declaration.Name = rename(declaration.Name);
    }
}
