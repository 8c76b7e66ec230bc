/*
 * Base for the RTF control-word tokens. TokenProvider fills one from regex captures through
 * ParseRawValue, and TokenWriter writes it back with ToRawValue.
 */
namespace Pro.Text.RTF
{
    public abstract class TokenBase : IToken
    {
        public abstract TokenType TokenType { get; }

        public virtual bool IsText
        {
            get { return false; }
        }

        protected internal abstract string ToRawValue();

        protected internal virtual void ParseRawValue(string value, string[] additionalValues, out string unconsumedData)
        {
            // By default nothing is left over, so the reader's buffer ends up empty.
            unconsumedData = string.Empty;
            ParseRawValue(value, additionalValues);
        }

        protected virtual void ParseRawValue(string value, string[] additionalValues)
        {
            throw new System.NotSupportedException();
        }
    }
}
