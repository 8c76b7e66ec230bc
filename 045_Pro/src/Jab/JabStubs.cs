/*
 * Declares attribute types that record dependency-injection registrations as metadata, plus a
 * helper that builds not-found errors. ServiceProvider marks a class and ServiceProviderModule
 * marks an interface. Import, Singleton, Transient and Scoped can repeat on a class or interface
 * and store a service type, an optional implementation type and optional string settings. Each
 * generic variant only forwards typeof of its type arguments to the non-generic base constructor,
 * so both forms hold the same data. Nothing here resolves services; the types only carry values
 * for code that reads them.
 */
using System;

namespace Jab
{
    /// <summary>
    /// Allowed once per class; Inherited = true lets reflection on a derived class see it too.
    /// </summary>
    [global::System.AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class ServiceProviderAttribute : global::System.Attribute
    {
        /// <summary>
        /// Optional list of types; null unless set through a named argument.
        /// </summary>
        public global::System.Type[]? RootServices { get; set; }
    }

    [global::System.AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class ServiceProviderModuleAttribute : global::System.Attribute
    {

    }

    /// <summary>
    /// AllowMultiple lets one class or interface import several modules, one attribute per module
    /// type.
    /// </summary>
    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class ImportAttribute : global::System.Attribute
    {
        public global::System.Type ModuleType { get; }

        public ImportAttribute(global::System.Type moduleType) => ModuleType = moduleType;
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class SingletonAttribute : global::System.Attribute
    {
        public global::System.Type ServiceType { get; }
        public string? Name { get; set; }

        public SingletonAttribute(global::System.Type serviceType) => ServiceType = serviceType;

        /// <summary>
        /// Stays null when the one-argument constructor is used; only the two-argument constructor
        /// assigns it.
        /// </summary>
        public global::System.Type? ImplementationType { get; }

        /// <summary>
        /// The implementation type may be passed as null, which leaves the same state as the
        /// one-argument constructor.
        /// </summary>
        public SingletonAttribute(global::System.Type serviceType, global::System.Type? implementationType)
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
        }

        /// <summary>
        /// Instance and Factory are plain strings set by named arguments; Singleton is the only
        /// registration kind here that has an Instance setting.
        /// </summary>
        public string? Instance { get; set; }
        public string? Factory { get; set; }
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class TransientAttribute : global::System.Attribute
    {
        public global::System.Type ServiceType { get; }
        public string? Name { get; set; }

        public TransientAttribute(global::System.Type serviceType) => ServiceType = serviceType;

        /// <summary>
        /// As with SingletonAttribute, null unless the two-argument constructor supplies it.
        /// </summary>
        public global::System.Type? ImplementationType { get; }

        public TransientAttribute(global::System.Type serviceType, global::System.Type? implementationType)
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
        }

        public string? Factory { get; set; }
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class ScopedAttribute : global::System.Attribute
    {
        public global::System.Type ServiceType { get; }
        public string? Name { get; set; }

        public ScopedAttribute(global::System.Type serviceType) => ServiceType = serviceType;

        public global::System.Type? ImplementationType { get; }

        public ScopedAttribute(global::System.Type serviceType, global::System.Type? implementationType)
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
        }

        public string? Factory { get; set; }
    }

    /// <summary>
    /// Applies only to parameters, once each; the stored name may be null.
    /// </summary>
    [global::System.AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class FromNamedServicesAttribute : global::System.Attribute
    {
        public string? Name { get; set; }

        public FromNamedServicesAttribute(string? name) => Name = name;
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class ImportAttribute<TModule> : global::Jab.ImportAttribute
    {
        /// <summary>
        /// Forwards the type argument as the module type, so ImportAttribute&lt;M&gt; and
        /// Import(typeof(M)) hold the same value.
        /// </summary>
        public ImportAttribute() : base(typeof(TModule)) { }
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class TransientAttribute<TService> : global::Jab.TransientAttribute
    {
        public TransientAttribute() : base(typeof(TService)) { }
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class TransientAttribute<TService, TImpl> : global::Jab.TransientAttribute where TImpl : TService
    {
        /// <summary>
        /// The constraint TImpl : TService makes the compiler reject an implementation type that
        /// does not derive from or implement the service type, a check the non-generic constructor
        /// cannot make.
        /// </summary>
        public TransientAttribute() : base(typeof(TService), typeof(TImpl)) { }
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class ScopedAttribute<TService> : global::Jab.ScopedAttribute
    {
        public ScopedAttribute() : base(typeof(TService)) { }
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class ScopedAttribute<TService, TImpl> : global::Jab.ScopedAttribute where TImpl : TService
    {
        public ScopedAttribute() : base(typeof(TService), typeof(TImpl)) { }
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class SingletonAttribute<TService> : global::Jab.SingletonAttribute
    {
        public SingletonAttribute() : base(typeof(TService)) { }
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal class SingletonAttribute<TService, TImpl> : global::Jab.SingletonAttribute where TImpl : TService
    {
        public SingletonAttribute() : base(typeof(TService), typeof(TImpl)) { }
    }
}


namespace Jab
{
    /// <summary>
    /// Returns the exception for a missing service instead of throwing it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    internal static class JabHelpers
    {
        /// <summary>
        /// Generic shorthand that passes typeof(T) to the overload below.
        /// </summary>
        public static global::System.InvalidOperationException CreateServiceNotFoundException<T>(string? name = null)
            => CreateServiceNotFoundException(typeof(T), name);

        /// <summary>
        /// Chooses the message by whether name is null: typeof(string) with name "a" gives "Service
        /// with type System.String and name a not registered", and with no name "Service with type
        /// System.String not registered".
        /// </summary>
        public static global::System.InvalidOperationException CreateServiceNotFoundException(global::System.Type type, string? name = null)
            => new global::System.InvalidOperationException(name != null ? $"Service with type {type} and name {name} not registered" : $"Service with type {type} not registered");
    }
}
