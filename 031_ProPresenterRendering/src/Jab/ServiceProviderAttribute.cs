using System;
using System.CodeDom.Compiler;

namespace Jab
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class ServiceProviderAttribute : Attribute
    {
        public Type[] RootServices { get; set; }
    }

    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class ServiceProviderModuleAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class ImportAttribute : Attribute
    {
        public ImportAttribute(Type moduleType)
        {
            ModuleType = moduleType;
        }

        public Type ModuleType { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class SingletonAttribute : Attribute
    {
        public SingletonAttribute(Type serviceType)
        {
            ServiceType = serviceType;
        }

        public SingletonAttribute(Type serviceType, Type implementationType)
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
        }

        public Type ServiceType { get; }
        public string? Name { get; set; }
        public Type? ImplementationType { get; }
        public string? Instance { get; set; }
        public string? Factory { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class TransientAttribute : Attribute
    {
        public TransientAttribute(Type serviceType)
        {
            ServiceType = serviceType;
        }

        public TransientAttribute(Type serviceType, Type implementationType)
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
        }

        public Type ServiceType { get; }
        public string? Name { get; set; }
        public Type? ImplementationType { get; }
        public string? Factory { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class ScopedAttribute : Attribute
    {
        public ScopedAttribute(Type serviceType)
        {
            ServiceType = serviceType;
        }

        public ScopedAttribute(Type serviceType, Type implementationType)
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
        }

        public Type ServiceType { get; }
        public string? Name { get; set; }
        public Type? ImplementationType { get; }
        public string? Factory { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class FromNamedServicesAttribute : Attribute
    {
        public FromNamedServicesAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class ImportAttribute<TModule> : ImportAttribute
    {
        public ImportAttribute() : base(typeof(TModule))
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class TransientAttribute<TService> : TransientAttribute
    {
        public TransientAttribute() : base(typeof(TService))
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class ScopedAttribute<TService> : ScopedAttribute
    {
        public ScopedAttribute() : base(typeof(TService))
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [GeneratedCode("Jab", null)]
    internal class SingletonAttribute<TService> : SingletonAttribute
    {
        public SingletonAttribute() : base(typeof(TService))
        {
        }
    }

    [GeneratedCode("Jab", null)]
    internal static class JabHelpers
    {
        public static InvalidOperationException CreateServiceNotFoundException<T>(string? name = null)
        {
            return CreateServiceNotFoundException(typeof(T), name);
        }
        
        public static InvalidOperationException CreateServiceNotFoundException(Type type, string? name = null) =>
            new InvalidOperationException(
                    name != null ? $"Service with type {type} and name {name} not registered" : $"Service with type {type} not registered");
    }
}
