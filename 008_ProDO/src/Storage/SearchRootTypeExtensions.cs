/*
 * Maps each SearchRootType to the proto local-relative-path root of the same name, except that
 * OtherVolumes maps to Otherlocalvolumes.
 */
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Storage;

public static class SearchRootTypeExtensions
{
	/// <summary>
	/// Any value without an arm here, such as a SearchRootType member added later or an undefined
	/// integer cast to the enum, throws NotSupportedException instead of mapping to some default
	/// root.
	/// </summary>
	public static Pro.SerializationInterop.RVProtoData.URL.Types.LocalRelativePath.Types.Root ToProtoLocalRoot(this SearchRootType searchRootType) => searchRootType switch
	{
		SearchRootType.BootVolume => URL.Types.LocalRelativePath.Types.Root.BootVolume,
		SearchRootType.Home => URL.Types.LocalRelativePath.Types.Root.Home,
		SearchRootType.Documents => URL.Types.LocalRelativePath.Types.Root.Documents,
		SearchRootType.Downloads => URL.Types.LocalRelativePath.Types.Root.Downloads,
		SearchRootType.Music => URL.Types.LocalRelativePath.Types.Root.Music,
		SearchRootType.Pictures => URL.Types.LocalRelativePath.Types.Root.Pictures,
		SearchRootType.Videos => URL.Types.LocalRelativePath.Types.Root.Videos,
		SearchRootType.Desktop => URL.Types.LocalRelativePath.Types.Root.Desktop,
		SearchRootType.AppData => URL.Types.LocalRelativePath.Types.Root.AppData,
		SearchRootType.ProgramData => URL.Types.LocalRelativePath.Types.Root.ProgramData,
		SearchRootType.Show => URL.Types.LocalRelativePath.Types.Root.Show,
		SearchRootType.OtherVolumes => URL.Types.LocalRelativePath.Types.Root.Otherlocalvolumes,
		_ => throw new NotSupportedException()
	};
}
