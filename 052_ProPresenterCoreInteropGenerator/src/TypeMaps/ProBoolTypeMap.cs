/*
 * Maps the ProBool type to uint natively and to bool in managed code. Reading treats any nonzero
 * value as true, and writing emits 1 for true and 0 for false. A native 2, for example, reads as
 * true but is written back as 1.
 */
using System;
using CppSharp.AST;
using CppSharp.Generators;
using CppSharp.Generators.CSharp;
using CppSharp.Types;

namespace ProPresenterCore.InteropGenerator.TypeMaps
{
    [TypeMap("ProBool")]
    public class ProBoolTypeMap : TypeMap
    {
        public override string CSharpSignature(TypePrinterContext ctx)
        {
            if (ctx.Kind == TypePrinterContextKind.Native)
            {
                return "uint";
            }
            else if (ctx.Kind == TypePrinterContextKind.Managed)
            {
                return "bool";
            }

            throw new NotImplementedException();
        }

        public override void CSharpMarshalToManaged(CSharpMarshalContext ctx)
        {
            ctx.Return.Write($"{ctx.ReturnVarName} != 0u");
        }

        public override void CSharpMarshalToNative(CSharpMarshalContext ctx)
        {
            ctx.Return.Write($"{ctx.Parameter.Name} ? 1u : 0u");
        }
    }
}
