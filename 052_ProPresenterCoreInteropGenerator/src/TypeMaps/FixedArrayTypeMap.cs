/*
 * Maps the ProAPIFixedArray template to IntPtr in native signatures and, in managed signatures, to
 * a read-only list of its first template argument's type. Any other printer kind throws
 * NotImplementedException.
 */
using System;
using CppSharp.AST;
using CppSharp.Generators;
using CppSharp.Types;

namespace ProPresenterCore.InteropGenerator.TypeMaps
{
    [TypeMap("ProAPIFixedArray")]
    public class FixedArrayTypeMap : TypeMap
    {
        public override string CSharpSignature(TypePrinterContext ctx)
        {
            if (ctx.Kind == TypePrinterContextKind.Native)
            {
                return "global::System.IntPtr";
            }
            else if (ctx.Kind == TypePrinterContextKind.Managed)
            {
                var elementType = ((ClassTemplateSpecialization)Declaration).Arguments[0].Type;
                return $"global::System.Collections.Generic.IReadOnlyList<{elementType.Type}>";
            }

            throw new NotImplementedException();
        }
    }
}
