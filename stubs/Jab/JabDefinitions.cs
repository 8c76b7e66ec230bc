// Stand-in for Jab (compile-time dependency injection): the source of Jab's attributes and provider
// interfaces, each added to a compilation only where the compilation does not define it already.
using System.Collections.Generic;

namespace Jab
{
    internal static class JabDefinitions
    {
        private const string Usage = "[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Interface, AllowMultiple = true, Inherited = true)]\n";

        // Metadata name of each type, and its source.
        public static IEnumerable<KeyValuePair<string, string>> All()
        {
            yield return Pair("Jab.ServiceProviderAttribute",
                "[global::System.AttributeUsage(global::System.AttributeTargets.Class)]\n" +
                "internal class ServiceProviderAttribute : global::System.Attribute { }");
            yield return Pair("Jab.ServiceProviderModuleAttribute",
                "[global::System.AttributeUsage(global::System.AttributeTargets.Interface)]\n" +
                "internal class ServiceProviderModuleAttribute : global::System.Attribute { }");
            yield return Pair("Jab.ImportAttribute", Usage +
                "internal class ImportAttribute : global::System.Attribute\n{\n" +
                "    public ImportAttribute(global::System.Type moduleType) => ModuleType = moduleType;\n" +
                "    public global::System.Type ModuleType { get; }\n}");
            yield return Pair("Jab.ImportAttribute`1",
                "internal class ImportAttribute<TModule> : ImportAttribute { public ImportAttribute() : base(typeof(TModule)) { } }");
            yield return Pair("Jab.FromNamedServicesAttribute",
                "[global::System.AttributeUsage(global::System.AttributeTargets.Parameter)]\n" +
                "internal class FromNamedServicesAttribute : global::System.Attribute\n{\n" +
                "    public FromNamedServicesAttribute(string name) => Name = name;\n" +
                "    public string Name { get; }\n}");
            yield return Pair("Jab.IServiceProvider`1", "internal interface IServiceProvider<T> { T GetService(); }");
            yield return Pair("Jab.INamedServiceProvider`1", "internal interface INamedServiceProvider<T> { T GetService(string name); }");
            foreach (var lifetime in new[] { "Singleton", "Transient", "Scoped" })
            {
                var a = lifetime + "Attribute";
                // The lifetime attributes declare Name and Factory but no Instance property,
                // unlike Jab, whose SingletonAttribute also takes Instance to name a member that
                // supplies the instance.
                yield return Pair("Jab." + a, Usage +
                    $"internal class {a} : global::System.Attribute\n{{\n" +
                    $"    public {a}(global::System.Type serviceType) => ServiceType = serviceType;\n" +
                    $"    public {a}(global::System.Type serviceType, global::System.Type implementationType) : this(serviceType) => ImplementationType = implementationType;\n" +
                    "    public global::System.Type ServiceType { get; }\n" +
                    "    public global::System.Type ImplementationType { get; }\n" +
                    "    public string Name { get; set; }\n" +
                    "    public string Factory { get; set; }\n}");
                yield return Pair($"Jab.{a}`1",
                    $"internal class {a}<TService> : {a} {{ public {a}() : base(typeof(TService)) {{ }} }}");
                yield return Pair($"Jab.{a}`2",
                    $"internal class {a}<TService, TImpl> : {a} where TImpl : TService {{ public {a}() : base(typeof(TService), typeof(TImpl)) {{ }} }}");
            }
        }

        private static KeyValuePair<string, string> Pair(string name, string source) => new KeyValuePair<string, string>(name, source);
    }
}
