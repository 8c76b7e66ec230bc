// Stand-in for CppSharp's generator side: the generator kind, the text writer and the marshal context type maps write to.
using System.Text;
using CppSharp.AST;

namespace CppSharp.Generators
{
    public enum GeneratorKind { CSharp }

    /// <summary>Writes indented lines of code.</summary>
    public class TextGenerator
    {
        private readonly StringBuilder _text = new();
        private int _indent;
        private bool _atLineStart = true;

        public void Write(string text)
        {
            if (_atLineStart && text.Length > 0)
                _text.Append(' ', _indent * 4);
            _text.Append(text);
            _atLineStart = false;
        }

        public void WriteLine(string text)
        {
            Write(text);
            _text.AppendLine();
            _atLineStart = true;
        }

        /// <summary>One line, one level deeper than the lines around it.</summary>
        public void WriteLineIndent(string text)
        {
            _indent++;
            WriteLine(text);
            _indent--;
        }

        public void WriteStartBraceIndent()
        {
            WriteLine("{");
            _indent++;
        }

        public void WriteCloseBraceIndent()
        {
            _indent--;
            WriteLine("}");
        }

        public override string ToString() => _text.ToString();
    }
}

namespace CppSharp.Generators.CSharp
{
    /// <summary>
    /// What a type map's marshalling writes: statements before the call or assignment, and the
    /// expression that gives the converted value.
    /// </summary>
    public class CSharpMarshalContext
    {
        public TextGenerator Before { get; } = new();
        public TextGenerator Return { get; } = new();
        /// <summary>The variable holding the native value (to managed) or the native destination (to native).</summary>
        public string ReturnVarName { get; set; } = "";
        /// <summary>The managed value being marshalled to native.</summary>
        public string ArgName { get; set; } = "";
        public Parameter Parameter { get; set; } = null!;
    }
}
