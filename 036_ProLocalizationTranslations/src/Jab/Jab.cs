using System.CodeDom.Compiler;
#pragma warning disable
namespace Jab
{
    [GeneratedCode("Jab", null)]
    interface INamedServiceProvider<T> { public T GetService(string name); }
    [GeneratedCode("Jab", null)]
    interface IServiceProvider<T> { public T GetService(); }
}
