/*
 * Serializes a Group tree back to RTF text, the reverse of TokenReader. WriteGroup emits each
 * group in braces and recurses into nested groups. Every control token is written as a backslash
 * followed by its ToRawValue.
 */
using Pro.Text.RTF.Tokens;
using System.Linq;
using System.Text;

namespace Pro.Text.RTF
{
    public static class TokenWriter
    {
        public static string WriteDocument(Group rootGroup)
        {
            return WriteGroup(rootGroup);
        }
        
        private static string WriteGroup(Group group)
        {
            // A group with no tokens is written as nothing at all, not as {}.
            if (!group.Tokens.Any())
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("{");

            for (var i = 0; i < group.Tokens.Count; i++)
            {
                var previous = i >= 1 ? group.Tokens[i - 1] : null;
                var current = group.Tokens[i];

                if (current.IsText)
                {
                    // A space is added between a control token and the text after it, so the
                    // control word ends there: Bold then PlainText "x" writes {\b x}.
                    if (previous != null && !previous.IsText)
                    {
                        sb.Append(" ");
                    }
                }

                switch (current.TokenType)
                {
                    case TokenType.Group:
                        sb.Append(WriteGroup(current as Group));
                        break;

                    case TokenType.PlainText:
                        sb.Append((current as PlainText).ToRawValue());
                        break;
                    
                    case TokenType.GroupDelimiter:
                        sb.Append(";");
                        break;
                    
                    // Tokens that are neither a TokenBase nor one of the cases above produce no
                    // output.
                    default:
                        if (current is TokenBase)
                        {
                            sb.Append($"\\{(current as TokenBase).ToRawValue()}");
                        }

                        break;
                }
            }

            sb.Append("}");

            return sb.ToString();
        }
    }
}
