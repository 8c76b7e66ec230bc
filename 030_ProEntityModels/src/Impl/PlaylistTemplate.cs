/*
 * Models a playlist-template document as a list of named templates, each holding its own array of
 * playlist items, on top of the shared document and entity base classes. Each class creates its
 * array fields in its constructor and supplies a two-way mapping between C# property names and
 * stored keys, so reads and writes go through the base by name.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

class PlaylistTemplate : DocumentBase, IPlaylistTemplate
{
    public IArrayField<IPlaylistTemplate.Types.ITemplate> Templates { get; }

    public PlaylistTemplate(bool enableCRDT) : base(enableCRDT)
    {
        Templates = CreateArray<IPlaylistTemplate.Types.ITemplate>("Templates");
    }

    /// <summary>
    /// Matching is exact and case-sensitive. An unknown name throws here, while KeyToPropName
    /// returns null for an unknown key, so both switches must be edited together.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(Templates) => "templates__1",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }

    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "templates__1" => nameof(Templates),
            _ => null
        };
    }

    public class Types
	{
		public Types()
		{
		}

		internal class Template : EntityBase, IPlaylistTemplate.Types.ITemplate
		{
            public string Name
            {
                // The ! only silences the nullable warning, so a null from GetString reaches
                // callers unchanged.
                get => GetString("Name")!;
                set => SetValue("Name", value);
            }

			public IArrayField<IPlaylistItem> PlaylistItems { get; }

			public Template(bool enableCRDT) : base(enableCRDT)
			{
				PlaylistItems = CreateArray<IPlaylistItem>("PlaylistItems");
			}

			protected override string PropNameToKey(string propName)
			{
				return propName switch
				{
					nameof(Name) => "name__1",
					nameof(PlaylistItems) => "playlist_items__2",
					_ => throw new InvalidOperationException("Unknown property name")
				};
			}

			protected override string? KeyToPropName(string key)
			{
				return key switch
				{
					"name__1" => nameof(Name),
					"playlist_items__2" => nameof(PlaylistItems),
					_ => null
				};
			}
		}
	}
}
