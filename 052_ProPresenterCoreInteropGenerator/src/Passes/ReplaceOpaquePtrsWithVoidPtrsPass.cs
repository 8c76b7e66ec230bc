/*
 * Ignores opaque classes and rewrites generated pro-prefixed functions so that pointers to opaque
 * classes, and pointers to const char, become void pointers of the same depth. VisitFunctionDecl
 * tests the return type and each parameter with PointsToOpaqueClass. It replaces each match with
 * the type built by ConvertToVoidPtr. Functions that are not generated or lack the prefix are left
 * alone.
 */
using CppSharp.AST;
using CppSharp.AST.Extensions;
using CppSharp.Passes;

namespace ProPresenterCore.InteropGenerator.Passes
{
    internal class ReplaceOpaquePtrsWithVoidPtrsPass : TranslationUnitPass
    {
        public override bool VisitClassDecl(Class @class)
        {
            if (!base.VisitClassDecl(@class))
                return false;

            if (@class.IsOpaque)
                @class.ExplicitlyIgnore();

            return false;
        }

        public override bool VisitFunctionDecl(Function function)
        {
            if (!base.VisitFunctionDecl(function))
                return false;

            if (!function.IsGenerated)
                return false;

            if (!function.Name.StartsWith(NamingConvention.FunctionPrefix))
                return false;

            if (PointsToOpaqueClass(function.ReturnType))
                function.ReturnType = ConvertToVoidPtr(function.ReturnType);

            for (int i = 0; i < function.Parameters.Count; i++)
            {
                var parameter = function.Parameters[i];
                if (PointsToOpaqueClass(parameter.QualifiedType))
                {
                    // A copy with the new type is put back at the same index, so parameter order
                    // is kept and the original Parameter object is not changed.
                    var replacement = new Parameter(parameter);
                    replacement.QualifiedType = ConvertToVoidPtr(parameter.QualifiedType);
                    function.Parameters.Remove(parameter);
                    function.Parameters.Insert(i, replacement);
                }
            }

            return true;
        }

        private static bool PointsToOpaqueClass(QualifiedType type)
        {
            if (type.Type is PointerType pointer)
            {
                Class pointeeClass;
                // GetFinalPointee looks through every pointer level, so Handle** also matches when
                // Handle is opaque.
                if (pointer.GetFinalPointee().TryGetClass(out pointeeClass))
                    return pointeeClass.IsOpaque;

                PrimitiveType pointeePrimitiveType;
                // Only the direct pointee is checked here, so const char* matches but const char**
                // and plain char* do not.
                if (pointer.QualifiedPointee.Type.IsPrimitiveType(out pointeePrimitiveType) &&
                    pointeePrimitiveType == PrimitiveType.Char &&
                    pointer.QualifiedPointee.Qualifiers.IsConst)
                {
                    return true;
                }
            }

            return false;
        }

        private static QualifiedType ConvertToVoidPtr(QualifiedType type)
        {
            Type resultType = new BuiltinType(PrimitiveType.Void);
            // Each pointer level in the input adds one void pointer level, so Handle** becomes
            // void** and const char* becomes void*. Qualifiers are not carried over.
            for (var pointer = type.Type as PointerType; pointer != null; pointer = pointer.Pointee as PointerType)
            {
                resultType = new PointerType(new QualifiedType(resultType));
            }

            return new QualifiedType(resultType);
        }
    }
}
