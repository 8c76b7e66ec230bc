namespace Microsoft.CodeAnalysis {
    using System;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// This class is not intended to be used by your code.  It exists because defining the source generator as 
    /// Roslyn Analyzer causes it to get an EmbeddedAttribute that will cause conflicts with other EmbeddedAttributes
    /// defined in your code.
    /// 
    /// Deleting this file might appear to solve your problem, but the build system will just regenerate it.  Instead
    /// consider changing your source generator to not be a roslyn analyzer.
    /// </summary>
    [CompilerGeneratedAttribute()]
    internal sealed class EmbeddedAttribute : Attribute {
        /// <summary>
        /// Marker with no state.
        /// </summary>
        public EmbeddedAttribute() {
        }
    }
}
