/*
 * Maps the ProAPIFixedString template to IntPtr natively and to string in managed code, and emits
 * the C# that converts between them as UTF-8. Reading scans the native buffer up to its first zero
 * byte. Writing encodes into the buffer, whose size comes from the template's integer argument.
 */
using System;
using CppSharp.AST;
using CppSharp.Generators;
using CppSharp.Generators.CSharp;
using CppSharp.Types;

namespace ProPresenterCore.InteropGenerator.TypeMaps
{
    [TypeMap("ProAPIFixedString")]
    public class FixedStringTypeMap : TypeMap
    {
        public override string CSharpSignature(TypePrinterContext ctx)
        {
            if (ctx.Kind == TypePrinterContextKind.Native)
            {
                return "global::System.IntPtr";
            }
            else if (ctx.Kind == TypePrinterContextKind.Managed)
            {
                return "string";
            }

            throw new NotImplementedException();
        }

        public override void CSharpMarshalToManaged(CSharpMarshalContext ctx)
        {
            // The emitted code advances byte by byte until it finds a zero, then decodes that many
            // bytes. A buffer that starts with zero gives an empty string.
            ctx.Before.WriteLine($"sbyte* nullByte = (sbyte*){ctx.ReturnVarName};");
            ctx.Before.WriteLine("while (*nullByte != 0)");
            ctx.Before.WriteLineIndent("nullByte++;");
            ctx.Return.Write($"new string((sbyte*){ctx.ReturnVarName}, 0, (int)(nullByte - (sbyte*){ctx.ReturnVarName}), global::System.Text.Encoding.UTF8)");
        }

        public override void CSharpMarshalToNative(CSharpMarshalContext ctx)
        {
            var lengthParam          = ((ClassTemplateSpecialization)Declaration).Arguments[0];
            // One byte of the template length is held back for the terminator, so for a length of
            // 32 the encoder is given a capacity of 31 bytes.
            int bufferLengthAsNumber = (int)lengthParam.Integral; 
            // The string is pinned so the encoder can read its characters through a pointer.
            ctx.Before.WriteLine($"fixed (char* chars = {ctx.ArgName})");
            ctx.Before.WriteStartBraceIndent();
            ctx.Before.WriteLine($"int byteCount = global::System.Text.Encoding.UTF8.GetBytes(chars, {ctx.ArgName}.Length, (byte*){ctx.ReturnVarName}, {bufferLengthAsNumber - 1});");
            // The terminator index uses the byte count returned by the encoder.
            // For length 32 and the text "abc", the zero goes at byte 3.
            ctx.Before.WriteLine($"((byte*){ctx.ReturnVarName})[global::System.Math.Min(byteCount, {bufferLengthAsNumber - 1})] = 0;");
            ctx.Before.WriteCloseBraceIndent();
        }
    }
}
