namespace System.Runtime.CompilerServices {
    using System;
    
    /// <summary>
    /// This class is not intended to be used by your code in normal circumstances.
    /// It exists because defining the source generator as 
    /// Roslyn Analyzer causes it to get an NullableAttribute that will cause conflicts with other NullableAttributes
    /// defined in your code in framework versions not supporting nullable variable annotations.
    /// 
    /// Deleting this file might appear to solve your problem, but the build system will just regenerate it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute {
        
        /// <summary>
        /// This class is not intended to be used by your code.  It exists because defining the source generator as 
        /// Roslyn Analyzer causes it to get an NullableAttribute that will cause conflicts with other NullableAttributes
        /// defined in your code in framework versions not supporting nullable variable annotations.
        /// 
        /// Deleting this file might appear to solve your problem, but the build system will just regenerate it.  Instead
        /// consider changing your source generator to not be a roslyn analyzer.
        /// </summary>
        public NullableAttribute(byte a) {
            // A single byte applies one nullability flag to the whole annotated type.
            this.NullableFlags = new byte[] {
                    a};
        }
        
        /// <summary>
        /// This class is not intended to be used by your code.  It exists because defining the source generator as 
        /// Roslyn Analyzer causes it to get an NullableAttribute that will cause conflicts with other NullableAttributes
        /// defined in your code in framework versions not supporting nullable variable annotations.
        /// 
        /// Deleting this file might appear to solve your problem, but the build system will just regenerate it.  Instead
        /// consider changing your source generator to not be a roslyn analyzer.
        /// </summary>
        public NullableAttribute(byte[] a) {
            // The array is kept as passed, with one flag for each part of a nested or generic
            // type.
            this.NullableFlags = a;
        }
    }
}
