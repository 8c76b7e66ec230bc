using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class PlaylistItem : EntityBase<IPlaylistItem>, IPlaylistItem
{
	public IUUID Uuid
	{
		get => GetEntity<IUUID>(nameof(Uuid));
		set => SetEntity(nameof(Uuid), value);
	}

	public string Name
	{
		get => GetString(nameof(Name));
		set => SetValue(nameof(Name), value);
	}

	public ICollectionField<IUUID> Tags { get; }

	public bool IsHidden
	{
		get => GetBool(nameof(IsHidden));
		set => SetValue(nameof(IsHidden), value);
	}

	public IPlaylistItem.Types.IItemTypeUnion ItemType { get; }

	public PlaylistItem(bool enableCRDT) : base(enableCRDT, () => new PlaylistItem(enableCRDT))
	{
		Tags = CreateCollection<IUUID>(nameof(Tags));
		ItemType = CreateUnion<Types.ItemTypeUnion, IPlaylistItem.Types.IItemTypeUnion.ItemTypeType>(nameof(ItemType));

		FinalizeSetup();
	}

	protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(Uuid) => "uuid__1",
            nameof(Name) => "name__2",
            nameof(Tags) => "tags__7",
            nameof(IsHidden) => "is_hidden__9",
            nameof(ItemType) => "ItemType__union",
            _ => throw new InvalidOperationException("Unknown property name"),
        };
    }

    protected override string? KeyToPropName(string key) => key switch
    {
        "uuid__1" => nameof(Uuid),
        "name__2" => nameof(Name),
        "tags__7" => nameof(Tags),
        "is_hidden__9" => nameof(IsHidden),
        "ItemType__union" => nameof(ItemType),
        _ => null,
    };

    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
    {
        nameof(Name) => value as string,
        nameof(IsHidden) => value as bool?,
        nameof(Uuid) => new UUID(enableCRDT),
        nameof(Tags) => new UUID(enableCRDT),
        _ => null,
    };

    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Header : EntityBase<IPlaylistItem.Types.IHeader>, IPlaylistItem.Types.IHeader
        {
        	public IColor Color
        	{
        		get => GetEntity<IColor>(nameof(Color));
        		set => SetEntity(nameof(Color), value);
        	}

        	public ICollectionField<IAction> Actions { get; }

        	public Header(bool enableCRDT) : base(enableCRDT, () => new Header(enableCRDT))
        	{
        		Actions = CreateCollection<IAction>(nameof(Actions));

        		FinalizeSetup();
        	}

        	protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Color) => "color__1",
                    nameof(Actions) => "actions__2",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key) => key switch
            {
                "color__1" => nameof(Color),
                "actions__2" => nameof(Actions),
                _ => null,
            };

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                nameof(Color) => new Color(enableCRDT),
                nameof(Actions) => new Action(enableCRDT),
                _ => null,
            };
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Presentation : EntityBase<IPlaylistItem.Types.IPresentation>, IPlaylistItem.Types.IPresentation
        {
        	public IURL DocumentPath
        	{
        		get => GetEntity<IURL>(nameof(DocumentPath));
        		set => SetEntity(nameof(DocumentPath), value);
        	}

        	public IUUID Arrangement
        	{
        		get => GetEntity<IUUID>(nameof(Arrangement));
        		set => SetEntity(nameof(Arrangement), value);
        	}

        	public IAction.Types.ContentDestination ContentDestination
        	{
        		get => GetEnum<IAction.Types.ContentDestination>(nameof(ContentDestination));
        		set => SetEnum(nameof(ContentDestination), value);
        	}

        	public IMusicKeyScale UserMusicKey
        	{
        		get => GetEntity<IMusicKeyScale>(nameof(UserMusicKey));
        		set => SetEntity(nameof(UserMusicKey), value);
        	}

        	public string ArrangementName
        	{
        		get => GetString(nameof(ArrangementName));
        		set => SetValue(nameof(ArrangementName), value);
        	}

        	public Presentation(bool enableCRDT) : base(enableCRDT, () => new Presentation(enableCRDT))
        	{
        		FinalizeSetup();
        	}

        	protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(DocumentPath) => "document_path__1",
                    nameof(Arrangement) => "arrangement__2",
                    nameof(ContentDestination) => "content_destination__3",
                    nameof(UserMusicKey) => "user_music_key__4",
                    nameof(ArrangementName) => "arrangement_name__5",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key) => key switch
            {
                "document_path__1" => nameof(DocumentPath),
                "arrangement__2" => nameof(Arrangement),
                "content_destination__3" => nameof(ContentDestination),
                "user_music_key__4" => nameof(UserMusicKey),
                "arrangement_name__5" => nameof(ArrangementName),
                _ => null,
            };

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                nameof(ContentDestination) => value is long intValue ? (IAction.Types.ContentDestination?)(int)intValue : null,
                nameof(ArrangementName) => value as string,
                nameof(DocumentPath) => new URL(enableCRDT),
                nameof(Arrangement) => new UUID(enableCRDT),
                nameof(UserMusicKey) => new MusicKeyScale(enableCRDT),
                _ => null,
            };
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class VelreRel : EntityBase<IPlaylistItem.Types.IVelreRel>, IPlaylistItem.Types.IVelreRel
        {
        	public IVelreRelPlan.Types.IPlanItem Item
        	{
        		get => GetEntity<IVelreRelPlan.Types.IPlanItem>(nameof(Item));
        		set => SetEntity(nameof(Item), value);
        	}

        	public IPlaylistItem LinkedData
        	{
        		get => GetEntity<IPlaylistItem>(nameof(LinkedData));
        		set => SetEntity(nameof(LinkedData), value);
        	}

        	public VelreRel(bool enableCRDT) : base(enableCRDT, () => new VelreRel(enableCRDT))
        	{
        		FinalizeSetup();
        	}

        	protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Item) => "item__1",
                    nameof(LinkedData) => "linked_data__2",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key) => key switch
            {
                "item__1" => nameof(Item),
                "linked_data__2" => nameof(LinkedData),
                _ => null,
            };

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                nameof(Item) => new VelreRelPlan.Types.PlanItem(enableCRDT),
                nameof(LinkedData) => new PlaylistItem(enableCRDT),
                _ => null,
            };
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Placeholder : EntityBase<IPlaylistItem.Types.IPlaceholder>, IPlaylistItem.Types.IPlaceholder
        {
        	public IPlaylistItem LinkedData
        	{
        		get => GetEntity<IPlaylistItem>(nameof(LinkedData));
        		set => SetEntity(nameof(LinkedData), value);
        	}

        	public Placeholder(bool enableCRDT) : base(enableCRDT, () => new Placeholder(enableCRDT))
        	{
        		FinalizeSetup();
        	}

        	protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(LinkedData) => "linked_data__1",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key) => key switch
            {
                "linked_data__1" => nameof(LinkedData),
                _ => null,
            };

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                nameof(LinkedData) => new PlaylistItem(enableCRDT),
                _ => null,
            };
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public class ItemTypeUnion : UnionFieldBase<IPlaylistItem.Types.IItemTypeUnion.ItemTypeType>, IPlaylistItem.Types.IItemTypeUnion
        {
        	public IPlaylistItem.Types.IHeader Header
        	{
        		get => GetEntity<IPlaylistItem.Types.IHeader>(nameof(Header));
        		set => SetEntity(nameof(Header), value);
        	}

        	public IPlaylistItem.Types.IPresentation Presentation
        	{
        		get => GetEntity<IPlaylistItem.Types.IPresentation>(nameof(Presentation));
        		set => SetEntity(nameof(Presentation), value);
        	}

        	public ICue Cue
        	{
        		get => GetEntity<ICue>(nameof(Cue));
        		set => SetEntity(nameof(Cue), value);
        	}

        	public IPlaylistItem.Types.IVelreRel VelreRel
        	{
        		get => GetEntity<IPlaylistItem.Types.IVelreRel>(nameof(VelreRel));
        		set => SetEntity(nameof(VelreRel), value);
        	}

        	public IPlaylistItem.Types.IPlaceholder Placeholder
        	{
        		get => GetEntity<IPlaylistItem.Types.IPlaceholder>(nameof(Placeholder));
        		set => SetEntity(nameof(Placeholder), value);
        	}

            public ItemTypeUnion() : base(IPlaylistItem.Types.IItemTypeUnion.ItemTypeType.None, "__tag")
        	{
        	}

        	protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Header) => "header__3",
                    nameof(Presentation) => "presentation__4",
                    nameof(Cue) => "cue__5",
                    nameof(VelreRel) => "velrerel__6",
                    nameof(Placeholder) => "placeholder__8",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key) => key switch
            {
                "header__3" => nameof(Header),
                "presentation__4" => nameof(Presentation),
                "cue__5" => nameof(Cue),
                "velrerel__6" => nameof(VelreRel),
                "placeholder__8" => nameof(Placeholder),
                _ => null,
            };

            protected override IPlaylistItem.Types.IItemTypeUnion.ItemTypeType PropNameToType(string propName) => propName switch
            {
                nameof(Header) => IPlaylistItem.Types.IItemTypeUnion.ItemTypeType.Header,
                nameof(Presentation) => IPlaylistItem.Types.IItemTypeUnion.ItemTypeType.Presentation,
                nameof(Cue) => IPlaylistItem.Types.IItemTypeUnion.ItemTypeType.Cue,
                nameof(VelreRel) => IPlaylistItem.Types.IItemTypeUnion.ItemTypeType.VelreRel,
                nameof(Placeholder) => IPlaylistItem.Types.IItemTypeUnion.ItemTypeType.Placeholder,
                _ => throw new InvalidOperationException("Unknown property name"),
            };

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                nameof(Header) => new Header(enableCRDT),
                nameof(Presentation) => new Presentation(enableCRDT),
                nameof(Cue) => new Cue(enableCRDT),
                nameof(VelreRel) => new VelreRel(enableCRDT),
                nameof(Placeholder) => new Placeholder(enableCRDT),
                _ => null,
            };
        }
    }
}
