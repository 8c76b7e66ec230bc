namespace System.Runtime.CompilerServices {
    using System;
    
    /// <summary>
    /// This class is not intended to be used by your code.  It exists because defining the source generator as 
    /// Roslyn Analyzer causes it to get an NullableAttribute that will cause conflicts with other NullableAttributes
    /// defined in your code in framework versions not supporting nullable variable annotations.
    /// 
    /// Deleting this file might appear to solve your problem, but the build system will just regenerate it.  Instead
    /// consider changing your source generator to not be a roslyn analyzer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableContextAttribute : Attribute {
        
        /// <summary>
        /// This class is not intended to be used by your code.  It exists because defining the source generator as 
        /// Roslyn Analyzer causes it to get an NullableAttribute that will cause conflicts with other NullableAttributes
        /// defined in your code in framework versions not supporting nullable variable annotations.
        /// 
        /// Deleting this file might appear to solve your problem, but the build system will just regenerate it.  Instead
        /// consider changing your source generator to not be a roslyn analyzer.
        /// </summary>
        public NullableContextAttribute(byte a) {
            // Default nullability flag for all members within the annotated scope.
            this.Flag = a;
        }
    }
}
