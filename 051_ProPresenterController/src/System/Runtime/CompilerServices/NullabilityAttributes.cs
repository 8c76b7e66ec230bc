/*
 * Defines internal copies of the nullable-metadata attributes that the C# compiler emits for
 * nullable reference types, so the assembly can carry that metadata where the runtime does not
 * define these types.
 */
using System;

#nullable enable

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Parameter |
        AttributeTargets.ReturnValue |
        AttributeTargets.GenericParameter,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute
    {
        /// <summary>
        /// A single flag is wrapped in a one-element array, so both constructors leave
        /// NullableFlags as an array.
        /// </summary>
        public NullableAttribute(byte flag)
        {
            this.NullableFlags = new[] { flag };
        }

        /// <summary>
        /// Keeps a reference to the given array.
        /// </summary>
        public NullableAttribute(byte[] flags)
        {
            this.NullableFlags = flags;
        }
    }

    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Method |
        AttributeTargets.Interface |
        AttributeTargets.Delegate,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableContextAttribute : Attribute
    {
        /// <summary>
        /// Holds one flag that applies to the annotated type, method or delegate as a whole.
        /// </summary>
        public NullableContextAttribute(byte flag)
        {
            this.Flag = flag;
        }
    }
}
