[System.CodeDom.Compiler.GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.7.112.47971")]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class ThisAssembly {
    internal const string AssemblyInformationalVersion = "21.2.1+ce67de26f0";
    internal const string AssemblyVersion = "21.0.0.0";
    internal const string AssemblyFileVersion = "21.2.1.52839";
    internal const string GitCommitId = "ce67de26f09c919e8ab1a7f1c3e9dd0c0305bff7";
    internal static readonly global::System.DateTime GitCommitDate = new global::System.DateTime(638710089470000000, global::System.DateTimeKind.Utc);
    internal static readonly global::System.DateTime GitCommitAuthorDate = new global::System.DateTime(638710089470000000, global::System.DateTimeKind.Utc);
    internal const bool IsPrerelease = false;
    internal const bool IsPublicRelease = true;
    internal const string AssemblyConfiguration = "Release";
    internal const string AssemblyTitle = "System.IO.Abstractions";
    internal const string AssemblyName = "System.IO.Abstractions";
    internal const string RootNamespace = "System.IO.Abstractions";
    internal const string PublicKeyToken = "96bf224d23c43e59";
    internal const string PublicKey = "00240000048000009400000006020000002400005253413100040000010001001160c7a0f907c400c5392975b66d2f3752fb82625d5674d386b83896d4d4ae8d0ef8319ef391fbb3466de0058ad2f361b8f5cb8a32ecb4e908bece5c519387552cedd2ca0250e36b59c6d6dc3dc260ca73a7e27c3add4ae22d5abaa562225d7ba34d427e8f3f52928a46a674deb0208eca7d379aa22712355b91a55a5ce521d2";
}
