/*
 * Declares internal attribute types that carry nullable-reference annotations as byte flags. The
 * first holds one flag or a flag array for members and parameters. The second holds one default
 * flag for a whole type, method, interface or delegate. Both are internal, so these copies stay
 * inside this assembly.
 */
using System;

#pragma warning disable RS0016

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    #pragma warning disable
    internal sealed partial class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        public NullableAttribute(byte value)
        {
            // The single-byte form is stored as a one-element array, so readers of NullableFlags
            // handle both constructors the same way.
            NullableFlags = new[] { value };
        }
        public NullableAttribute(byte[] value)
        {
            NullableFlags = value;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    #pragma warning disable
    internal sealed partial class NullableContextAttribute : Attribute
    {
        /// <summary>
        /// One byte applies to the whole declaration, as the default for members that carry no
        /// NullableAttribute of their own.
        /// </summary>
        public readonly byte Flag;

        public NullableContextAttribute(byte value)
        {
            Flag = value;
        }
    }
}
