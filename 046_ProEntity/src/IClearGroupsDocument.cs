using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IClearGroupsDocument : IEntity, IDisposable
{
	IComplexCollection<Types.IClearGroup> Groups { get; }

	public partial class Types
	{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEntityGenerated.cs
		internal sealed class ClearGroup : Types.IClearGroup, IInternalEntity
		{
			/// <summary>
			/// The map every property and collection below reads and writes; it is swapped by
			/// UpdateMap and UpdateMapOnInternalMapUpdate.
			/// </summary>
			LoroMap _map;
			CompositeDisposable _linkedDisposables;
			GuidObservableProperty _uuid;
			StringObservableProperty _name;
			AtomicMapCollection<IAction.Types.ClearType> _layerTargets;
			BoolObservableProperty _isHiddenInPreview;
			OptionalBytesObservableProperty _imageData;
			EnumObservableProperty<Types.IClearGroup.Types.ImageType> _imageType;
			BoolObservableProperty _isIconTinted;
			OptionalAtomicObservableProperty<Color> _iconTintColor;
			EnumCollection<IAction.Types.ContentDestination> _timelineTargets;
			BoolObservableProperty _clearPresentationNextSlide;

			public LoroMap LoroMap => _map;

			/// <summary>
			/// Rebinds this entity to another map. Each property must be rebound here, or it keeps
			/// reading the old map while the entity reports the new one.
			/// </summary>
			public void UpdateMap(LoroMap value)
			{
				_map = value;

				// re-bind all other properties and collections too
				_uuid.UpdateMap(_map);
				_name.UpdateMap(_map);
				_layerTargets.UpdateMap(_map);
				_isHiddenInPreview.UpdateMap(_map);
				_imageData.UpdateMap(_map);
				_imageType.UpdateMap(_map);
				_isIconTinted.UpdateMap(_map);
				_iconTintColor.UpdateMap(_map);
				_timelineTargets.UpdateMap(_map);
				_clearPresentationNextSlide.UpdateMap(_map);
			}

			/// <summary>
			/// Used when the map changes from inside the synchronization layer, so the children are
			/// rebound without writing back a map update of their own.
			/// </summary>
			public void UpdateMapOnInternalMapUpdate(LoroMap value)
			{
				_map = value;

				// inform all other properties and collections of the map update so they are re-bound without triggering a map update
				_uuid.UpdateMapOnInternalMapUpdate(_map);
				_name.UpdateMapOnInternalMapUpdate(_map);
				_layerTargets.UpdateMapOnInternalMapUpdate(_map);
				_isHiddenInPreview.UpdateMapOnInternalMapUpdate(_map);
				_imageData.UpdateMapOnInternalMapUpdate(_map);
				_imageType.UpdateMapOnInternalMapUpdate(_map);
				_isIconTinted.UpdateMapOnInternalMapUpdate(_map);
				_iconTintColor.UpdateMapOnInternalMapUpdate(_map);
				_timelineTargets.UpdateMapOnInternalMapUpdate(_map);
				_clearPresentationNextSlide.UpdateMapOnInternalMapUpdate(_map);
			}

			public ClearGroup()
				: this(new LoroMap()) { }

			public ClearGroup(LoroMap values)
			{
				_map = values;

				// Keys carry a numeric suffix after the double underscore; changing a key or its
				// suffix orphans data already stored under the old key.
				_uuid = new GuidObservableProperty("uuid__1", this.LoroMap);
				_name = new StringObservableProperty("name__2", this.LoroMap);
				_layerTargets = new AtomicMapCollection<IAction.Types.ClearType>(this.LoroMap, "layer_targets__3", new EntityFactory(), IAction.Types.ClearTypeExtension.Serialize);
				_isHiddenInPreview = new BoolObservableProperty("is_hidden_in_preview__4", this.LoroMap);
				_imageData = new OptionalBytesObservableProperty("image_data__5", this.LoroMap);
				_imageType = new EnumObservableProperty<Types.IClearGroup.Types.ImageType>("image_type__6", this.LoroMap);
				_isIconTinted = new BoolObservableProperty("is_icon_tinted__7", this.LoroMap);
				// Optional, so an untinted group may have no color stored; the color is converted
				// through ColorExtension in both directions.
				_iconTintColor = new OptionalAtomicObservableProperty<Color>(
					"icon_tint_color__8",
					this.LoroMap,
					ColorExtension.Deserialize,
					ColorExtension.Serialize
				);

				_timelineTargets = new EnumCollection<IAction.Types.ContentDestination>(this.LoroMap, "timeline_targets__9");
				_clearPresentationNextSlide = new BoolObservableProperty("clear_presentation_next_slide__10", this.LoroMap);

				// Created before any disposable can be registered, so RegisterLinkedDisposable
				// never meets a null set.
				_linkedDisposables = new();
				// One stream for the whole group: any change in any of the ten children emits a
				// Unit, with no detail of which one changed.
				WhenChangeHappens = Observable.Merge<Unit>([
					_uuid.WhenChangeHappens,
					_name.WhenChangeHappens,
					_layerTargets.WhenChangeHappens,
					_isHiddenInPreview.WhenChangeHappens,
					_imageData.WhenChangeHappens,
					_imageType.WhenChangeHappens,
					_isIconTinted.WhenChangeHappens,
					_iconTintColor.WhenChangeHappens,
					_timelineTargets.WhenChangeHappens,
					_clearPresentationNextSlide.WhenChangeHappens
				]);
			}

			public IObservable<Unit> WhenChangeHappens { get; }
			/// <summary>
			/// Disposes the children before the shared map they are bound to, then anything
			/// registered through RegisterLinkedDisposable.
			/// </summary>
			public void Dispose()
			{
				_uuid.Dispose();
				_name.Dispose();
				_layerTargets.Dispose();
				_isHiddenInPreview.Dispose();
				_imageData.Dispose();
				_imageType.Dispose();
				_isIconTinted.Dispose();
				_iconTintColor.Dispose();
				_timelineTargets.Dispose();
				_clearPresentationNextSlide.Dispose();

				LoroMap.Dispose();
				_linkedDisposables.Dispose();
			}

			/// <summary>
			/// Every diff goes to every child; each child decides from the path whether the diff
			/// concerns its own key.
			/// </summary>
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
			{
				_uuid.OnDiff(path, diff);
				_name.OnDiff(path, diff);
				_layerTargets.OnDiff(path, diff);
				_isHiddenInPreview.OnDiff(path, diff);
				_imageData.OnDiff(path, diff);
				_imageType.OnDiff(path, diff);
				_isIconTinted.OnDiff(path, diff);
				_iconTintColor.OnDiff(path, diff);
				_timelineTargets.OnDiff(path, diff);
				_clearPresentationNextSlide.OnDiff(path, diff);
			}

			public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

			public IObservableProperty<Guid> Uuid => _uuid;
			public IObservableProperty<string> Name => _name;
			public ICollection<IAction.Types.ClearType> LayerTargets => _layerTargets;
			public IObservableProperty<bool> IsHiddenInPreview => _isHiddenInPreview;
			public IObservableProperty<byte[]> ImageData => _imageData;
			public IObservableProperty<Types.IClearGroup.Types.ImageType> ImageType => _imageType;
			public IObservableProperty<bool> IsIconTinted => _isIconTinted;
			public IObservableProperty<Color> IconTintColor => _iconTintColor;
			public ICollection<IAction.Types.ContentDestination> TimelineTargets => _timelineTargets;
			public IObservableProperty<bool> ClearPresentationNextSlide => _clearPresentationNextSlide;
		}
#endif

		public partial interface IClearGroup : IEntity, IDisposable
		{
			IObservableProperty<Guid> Uuid { get; }
			IObservableProperty<string> Name { get; }
#if LEGACY_ENTITY_GENERATION // older member type; the built ClearGroup exposes the one below
			Collections.ICollection<IAction.Types.ClearType> LayerTargets { get; }
#else
			Properties.IObservableProperty<System.Collections.Immutable.ImmutableArray<IAction.Types.ClearType>> LayerTargets { get; }
#endif
			IObservableProperty<bool> IsHiddenInPreview { get; }
			IObservableProperty<byte[]> ImageData { get; }
			IObservableProperty<Types.ImageType> ImageType { get; }
			IObservableProperty<bool> IsIconTinted { get; }
			IObservableProperty<Color> IconTintColor { get; }
#if LEGACY_ENTITY_GENERATION // older member type; the built ClearGroup exposes the one below
			Collections.ICollection<IAction.Types.ContentDestination> TimelineTargets { get; }
#else
			Properties.IObservableProperty<System.Collections.Immutable.ImmutableArray<IAction.Types.ContentDestination>> TimelineTargets { get; }
#endif
			IObservableProperty<bool> ClearPresentationNextSlide { get; }

			public partial class Types
			{
				public enum ImageType
				{
					/// <summary>
					/// Stored as an enum value, so inserting or reordering members changes the
					/// meaning of values already saved.
					/// </summary>
					Custom,
					One,
					Two,
					Three,
					Four,
					Five,
					Six,
					Seven,
					Eight,
					Nine,
					Zero,
					All,
					Megahorn,
					Play,
					Bulb,
					Sunglasses,
					Arrow,
					Target,
					Star,
					Sun,
					Bell,
					Paperclip,
					Flask,
					Eyeglasses,
					Cupcake,
					Slide,
					Hat,
					Flower,
					Heart,
					Message,
					Audio,
					Cloud,
					Exclamation
				}
			}
		}
	}
}
