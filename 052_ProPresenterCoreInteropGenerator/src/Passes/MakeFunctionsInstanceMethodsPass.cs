/*
 * Moves the header's pro-prefixed free functions onto the ProCoreInstance class as methods and
 * ignores the original functions. proCreateInstance becomes a protected static method. Any other
 * function moves only if its first parameter points to ProCoreInstance, and that parameter is
 * dropped from the method. The class's parsed constructors are ignored.
 */
using CppSharp.AST;
using CppSharp.AST.Extensions;
using CppSharp.Passes;
using System.Linq;

namespace ProPresenterCore.InteropGenerator.Passes
{
    internal class MakeFunctionsInstanceMethodsPass : TranslationUnitPass
    {
        public override bool VisitClassDecl(Class @class)
        {
            if (!base.VisitClassDecl(@class))
                return false;

            if (@class.Name != NamingConvention.InstanceStruct)
                return false;

            foreach (var method in @class.Methods)
            {
                if (method.IsConstructor)
                    method.ExplicitlyIgnore();
            }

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

            // Nothing changes when the header declares no ProCoreInstance. If several classes
            // share that name, the first match is used.
            var instanceClass = ASTContext.FindClass(NamingConvention.InstanceStruct).FirstOrDefault();
            if (instanceClass == null)
                return false;

            var method = new Method(function);
            method.Namespace = instanceClass;

            if (function.Name == NamingConvention.CreateInstanceFunction)
            {
                method.IsStatic = true;
                method.Access = AccessSpecifier.Protected;
                method.Conversion = MethodConversionKind.FunctionToStaticMethod;
            }
            else
            {
                Class functionClass = null;
                // A function such as proGetX(ProCoreInstance*, int) is moved. Functions with no
                // parameters, or whose first parameter is not a pointer to that class, stay free
                // functions.
                var instanceArg = function.Parameters.FirstOrDefault()?.Type;
                if (instanceArg == null ||
                    !instanceArg.IsPointer() ||
                    !instanceArg.GetPointee().TryGetClass(out functionClass) ||
                    functionClass != instanceClass)
                    return false;

                method.Parameters.RemoveAt(0);
                // Once the instance argument is removed, a method left with no parameters is kept
                // out of GetterSetterToPropertyPass, so it stays a method and is not turned into a
                // property.
                if (!method.Parameters.Any())
                    method.ExcludeFromPasses.Add(typeof(GetterSetterToPropertyPass));

                // The destroy function is made protected, the same as the create method.
                if (function.Name == NamingConvention.DestroyInstanceFunction)
                    method.Access = AccessSpecifier.Protected;
            }


            instanceClass.Methods.Add(method);
            function.ExplicitlyIgnore();
            return false;
        }
    }
}
