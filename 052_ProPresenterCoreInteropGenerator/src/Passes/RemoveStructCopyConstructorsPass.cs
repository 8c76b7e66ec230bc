/*
 * Ignores the copy constructors handed to VisitMethodDecl so that none are generated.
 * VisitClassDecl returns true only for classes whose names begin with Pro, and false for the rest.
 */
using CppSharp.AST;
using CppSharp.Passes;

namespace ProPresenterCore.InteropGenerator.Passes
{
    internal class RemoveStructCopyConstructorsPass : TranslationUnitPass
    {
        public override bool VisitClassDecl(Class @class)
        {
            if (!base.VisitClassDecl(@class))
                return false;

            return @class.Name.StartsWith(NamingConvention.StructPrefix);
        }

        public override bool VisitMethodDecl(Method method)
        {
            if (!base.VisitMethodDecl(method))
                return false;

            if (method.IsCopyConstructor)
            {
                method.ExplicitlyIgnore();
            }

            return false;
        }
    }
}
