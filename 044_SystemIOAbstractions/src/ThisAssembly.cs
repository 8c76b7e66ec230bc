#pragma warning disable 1591

namespace System.IO.Abstractions
{
	using System;
	using System.Reflection;

	/// <summary>
	/// The class is excluded from code coverage because it holds only data and no logic.
	/// GitCommitDate is a static readonly field rather than a const because C# cannot declare a
	/// DateTime constant, so it is built once from a tick count marked as UTC.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Nerdbank.GitVersioning.Tasks", "3.6.133.12845")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	static class ThisAssembly
	{
		/// <summary>
		/// The version of the assembly, as specified in the version.json file.
		/// </summary>
		internal const string AssemblyInformationalVersion = "21.0.2+6098a2b5ec";

		/// <summary>
		/// The value of the AssemblyVersionAttribute from the assembly.
		/// </summary>
		internal const string AssemblyVersion = "21.0.0.0";

		/// <summary>
		/// The value of the AssemblyFileVersionAttribute from the assembly.
		/// </summary>
		internal const string AssemblyFileVersion = "21.0.2.24728";

		/// <summary>
		/// The value of the AssemblyConfigurationAttribute from the assembly.
		/// </summary>
		internal const string AssemblyConfiguration = "Release";

		/// <summary>
		/// The value of the AssemblyTitleAttribute from the assembly.
		/// </summary>
		internal const string AssemblyTitle = "System.IO.Abstractions";

		/// <summary>
		/// The default namespace for projects within this assembly.
		/// </summary>
		internal const string RootNamespace = "System.IO.Abstractions";

		/// <summary>
		/// The value of the AssemblyName MSBuild property from the project.
		/// </summary>
		internal const string AssemblyName = "System.IO.Abstractions";

		/// <summary>
		/// The commit ID from the source control from which this assembly was built.
		/// </summary>
		internal const string GitCommitId = "6098a2b5ec5a0ffc7e8a49105b8fb30cf95d5644";

		/// <summary>
		/// The date of the HEAD commit at the time this assembly was built.
		/// </summary>
		internal static readonly System.DateTime GitCommitDate = new System.DateTime(638462808460000000L, System.DateTimeKind.Utc);

		/// <summary>
		/// The public key that the assembly is signed with.
		/// </summary>
		internal const string PublicKey = "00240000048000009400000006020000002400005253413100040000010001001160c7a0f907c400c5392975b66d2f3752fb82625d5674d386b83896d4d4ae8d0ef8319ef391fbb3466de0058ad2f361b8f5cb8a32ecb4e908bece5c519387552cedd2ca0250e36b59c6d6dc3dc260ca73a7e27c3add4ae22d5abaa562225d7ba34d427e8f3f52928a46a674deb0208eca7d379aa22712355b91a55a5ce521d2";

		/// <summary>
		/// The public key token of the PublicKey, which is sometimes another way to refer to an assembly.
		/// </summary>
		internal const string PublicKeyToken = "96bf224d23c43e59";

		/// <summary>
		/// A value indicating whether this build is a release build.
		/// </summary>
		internal const bool IsPublicRelease = true;

		/// <summary>
		/// A value indicating whether this build has identifying prerelease tokens that might come with a specific build.
		/// </summary>
		internal const bool IsPrerelease = false;
	}
}

#pragma warning restore 1591
