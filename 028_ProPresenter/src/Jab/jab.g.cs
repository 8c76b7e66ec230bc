#pragma warning disable 1591
#pragma warning disable IDE0005 // Using directive is unnecessary.
using System;
using System.Diagnostics.CodeAnalysis;
using Jab;

namespace Jab
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Jab", null)]
    internal interface IServiceProvider<T> { T GetService(); }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Jab", null)]
    internal interface INamedServiceProvider<T> { T GetService(string name); }
}
#pragma warning restore IDE0005 // Using directive is unnecessary.
#pragma warning restore 1591
