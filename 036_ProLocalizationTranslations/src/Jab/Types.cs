using System;

namespace Jab
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class ServiceProviderAttribute : Attribute
    {
        public Type[] RootServices { get; set; }
    }

    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class ServiceProviderModuleAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class ImportAttribute : Attribute
    {
        public Type ModuleType { get; }

        public ImportAttribute(Type moduleType) => ModuleType = moduleType;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class SingletonAttribute : Attribute
    {
        public Type ServiceType { get; }
        public string Name { get; set; } = null!;
        public Type ImplementationType { get; }
        public string Instance { get; set; } = null!;
        public string Factory { get; set; } = null!;

        public SingletonAttribute(Type serviceType) => ServiceType = serviceType;
        public SingletonAttribute(Type serviceType, Type implementationType)
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class TransientAttribute : Attribute
    {
        public Type ServiceType { get; }
        public string Name { get; set; } = null!;
        public Type ImplementationType { get; }
        public string Factory { get; set; } = null!;

        public TransientAttribute(Type serviceType) => ServiceType = serviceType;
        public TransientAttribute(Type serviceType, Type implementationType)
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class ScopedAttribute : Attribute
    {
        public Type ServiceType { get; }
        public string Name { get; set; } = null!;
        public Type ImplementationType { get; }
        public string Factory { get; set; } = null!;

        public ScopedAttribute(Type serviceType) => ServiceType = serviceType;
        public ScopedAttribute(Type serviceType, Type implementationType)
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
        }
    }

    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class FromNamedServicesAttribute : Attribute
    {
        public string Name { get; set; }

        public FromNamedServicesAttribute(string name) => Name = name;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class ImportAttribute<TModule> : ImportAttribute
    {
        public ImportAttribute() : base(typeof(TModule))
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class TransientAttribute<TService> : TransientAttribute
    {
        public TransientAttribute() : base(typeof(TService))
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class TransientAttribute<TService, TImpl> : TransientAttribute where TImpl: TService
    {
        public TransientAttribute() : base(typeof(TService), typeof(TImpl))
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class ScopedAttribute<TService> : ScopedAttribute
    {
        public ScopedAttribute() : base(typeof(TService))
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class ScopedAttribute<TService, TImpl> : ScopedAttribute where TImpl: TService
    {
        public ScopedAttribute() : base(typeof(TService), typeof(TImpl))
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class SingletonAttribute<TService> : SingletonAttribute
    {
        public SingletonAttribute() : base(typeof(TService))
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]
    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    class SingletonAttribute<TService, TImpl> : SingletonAttribute where TImpl: TService
    {
        public SingletonAttribute() : base(typeof(TService), typeof(TImpl))
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Jab", null)]
    static class JabHelpers
    {
        public static InvalidOperationException CreateServiceNotFoundException<T>(string name = null) => CreateServiceNotFoundException(typeof(T), name);
        public static InvalidOperationException CreateServiceNotFoundException(Type type, string name = null)
        {
            return new InvalidOperationException(
                name is null
                    ? $"Service with type {type} not registered"
                    : $"Service with type {type} and name {name} not registered");
        }
    }
}
