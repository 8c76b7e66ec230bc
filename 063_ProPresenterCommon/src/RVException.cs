/*
 * Wraps an existing exception's message, inner exception, source, help link and stack trace, or a
 * plain message, in one application exception type.
 */
using System;

namespace ProPresenter.Common
{
    public class RVException : Exception
    {
        public string Stack 
        { 
            get; 
            private set; 
        }

        public RVException(Exception ex) : base(ex.Message, ex.InnerException)
        {
            this.Source = ex.Source;
            this.HelpLink = ex.HelpLink;
            // Stack keeps the wrapped trace, because this new object's own StackTrace stays empty
            // until it is thrown.
            this.Stack = ex.StackTrace;
        }

        public RVException(string message) : base(message)
        {
        }
    }
}
