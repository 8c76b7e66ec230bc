using Pro.Common;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Pro.Entity {
	#region IMedia (Interface and Types)
	public partial interface IMedia :IEntity, IDisposable {
		IObservableProperty<Guid> Uuid { get; }
		#region Metadata
		IComplexObservableProperty<IMedia.Types.IMetadata> Metadata { get; }
		#endregion
		#region TypeProperties
		IComplexObservableProperty<IMedia.Types.ITypeProperties> TypeProperties { get; }
		#endregion
		#region Types
		public partial class Types
		{
			#region Audio
			/// <summary>
			/// Audio holds no settings of its own; it exists mainly as the owner of the nested
			/// Channel and Output types.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class Audio: IMedia.Types.IAudio, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
				}
				private CompositeDisposable _linkedDisposables;
				public Audio() :
						this(new LoroMap()) {
				}
				public Audio(LoroMap values) {
					_map = values;
					_linkedDisposables = new CompositeDisposable();
					// Merging no sources gives a stream that completes at once and never emits, so
					// subscribers to this entity's changes see nothing.
					WhenChangeHappens = Observable.Merge<System.Reactive.Unit>();
				}

				public void Dispose() {
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				/// <summary>
				/// Has no child properties, so remote edits need no routing here.
				/// </summary>
				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
			}
#endif
			#endregion
			#region AudioProperties
			/// <summary>
			/// Volume, channel layout and a flag for custom channel mapping, shared by audio, video
			/// and live video variants.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class AudioProperties: IMedia.Types.IAudioProperties, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				/// <summary>
				/// UpdateMap and UpdateMapOnInternalMapUpdate must reach every child property; a
				/// child left out would keep reading and writing the old map.
				/// </summary>
				public void UpdateMap(LoroMap value) {
					_map = value;
					Volume_.UpdateMap(_map);
					AudioChannels_.UpdateMap(_map);
					IsCustomMapping_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					Volume_.UpdateMapOnInternalMapUpdate(_map);
					AudioChannels_.UpdateMapOnInternalMapUpdate(_map);
					IsCustomMapping_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private DoubleObservableProperty Volume_;
				private MapCollection<IMedia.Types.IAudio.Types.IChannel> AudioChannels_;
				private BoolObservableProperty IsCustomMapping_;
				public AudioProperties() :
						this(new LoroMap()) {
				}
				/// <summary>
				/// Each child is bound to a fixed key in this map; the numeric suffix in each key
				/// is part of the stored name, so changing it orphans existing data.
				/// </summary>
				public AudioProperties(LoroMap values) {
					_map = values;
					Volume_ = new DoubleObservableProperty("volume__1", LoroMap);
					AudioChannels_ = new MapCollection<IMedia.Types.IAudio.Types.IChannel>(LoroMap, "audio_channels__2",  new EntityFactory() );
					IsCustomMapping_ = new BoolObservableProperty("is_custom_mapping__3", LoroMap);
					_linkedDisposables = new CompositeDisposable();
					// One stream for the whole entity: it emits whenever any child changes, and
					// the array must list every child or that child's edits go unreported.
					WhenChangeHappens = Observable.Merge([Volume_.WhenChangeHappens, AudioChannels_.WhenChangeHappens, IsCustomMapping_.WhenChangeHappens]);
				}

				/// <summary>
				/// Children are released before the map they were built on, and linked disposables
				/// last.
				/// </summary>
				public void Dispose() {
					Volume_.Dispose();
					AudioChannels_.Dispose();
					IsCustomMapping_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				/// <summary>
				/// Every diff is offered to every child; each child decides whether the path
				/// concerns it, so a child left out of this list stops following remote edits.
				/// </summary>
				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					Volume_.OnDiff(path, diff);
					AudioChannels_.OnDiff(path, diff);
					IsCustomMapping_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IObservableProperty<double> Volume => Volume_;
				public IComplexCollection<IAudio.Types.IChannel> AudioChannels => AudioChannels_;
				public IObservableProperty<bool> IsCustomMapping => IsCustomMapping_;
			}
#endif
			#endregion
			#region AudioTypeProperties
			/// <summary>
			/// Settings for an audio item: audio, transport and file sections, each stored as a
			/// nested map under its own key.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class AudioTypeProperties: IMedia.Types.IAudioTypeProperties, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					Audio_.UpdateMap(_map);
					Transport_.UpdateMap(_map);
					File_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					Audio_.UpdateMapOnInternalMapUpdate(_map);
					Transport_.UpdateMapOnInternalMapUpdate(_map);
					File_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private ComplexObservableProperty<IMedia.Types.IAudioProperties> Audio_;
				private ComplexObservableProperty<IMedia.Types.ITransportProperties> Transport_;
				private ComplexObservableProperty<IFileProperties> File_;
				public AudioTypeProperties() :
						this(new LoroMap()) {
				}
				public AudioTypeProperties(LoroMap values) {
					_map = values;
					Audio_ = new ComplexObservableProperty<IMedia.Types.IAudioProperties>("audio__1", LoroMap, new EntityFactory());
					Transport_ = new ComplexObservableProperty<IMedia.Types.ITransportProperties>("transport__2", LoroMap, new EntityFactory());
					File_ = new ComplexObservableProperty<IFileProperties>("file__3", LoroMap, new EntityFactory());
					_linkedDisposables = new CompositeDisposable();
					WhenChangeHappens = Observable.Merge([Audio_.WhenChangeHappens, Transport_.WhenChangeHappens, File_.WhenChangeHappens]);
				}

				public void Dispose() {
					Audio_.Dispose();
					Transport_.Dispose();
					File_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					Audio_.OnDiff(path, diff);
					Transport_.OnDiff(path, diff);
					File_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IComplexObservableProperty<IMedia.Types.IAudioProperties> Audio => Audio_;
				public IComplexObservableProperty<IMedia.Types.ITransportProperties> Transport => Transport_;
				public IComplexObservableProperty<IFileProperties> File => File_;
			}
#endif
			#endregion
			#region DrawingProperties
			/// <summary>
			/// How an item is drawn: scaling, flipping, rotation, cropping, alpha handling and
			/// effects.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class DrawingProperties: IMedia.Types.IDrawingProperties, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					ScaleBehavior_.UpdateMap(_map);
					ScaleAlignment_.UpdateMap(_map);
					FlippedHorizontally_.UpdateMap(_map);
					FlippedVertically_.UpdateMap(_map);
					NaturalSize_.UpdateMap(_map);
					CustomImageRotation_.UpdateMap(_map);
					CustomImageBounds_.UpdateMap(_map);
					CustomImageAspectLocked_.UpdateMap(_map);
					AlphaInverted_.UpdateMap(_map);
					NativeRotation_.UpdateMap(_map);
					SelectedEffectPresetUuid_.UpdateMap(_map);
					Effects_.UpdateMap(_map);
					CropEnable_.UpdateMap(_map);
					CropInsets_.UpdateMap(_map);
					AlphaType_.UpdateMap(_map);
					IsBlurred_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					ScaleBehavior_.UpdateMapOnInternalMapUpdate(_map);
					ScaleAlignment_.UpdateMapOnInternalMapUpdate(_map);
					FlippedHorizontally_.UpdateMapOnInternalMapUpdate(_map);
					FlippedVertically_.UpdateMapOnInternalMapUpdate(_map);
					NaturalSize_.UpdateMapOnInternalMapUpdate(_map);
					CustomImageRotation_.UpdateMapOnInternalMapUpdate(_map);
					CustomImageBounds_.UpdateMapOnInternalMapUpdate(_map);
					CustomImageAspectLocked_.UpdateMapOnInternalMapUpdate(_map);
					AlphaInverted_.UpdateMapOnInternalMapUpdate(_map);
					NativeRotation_.UpdateMapOnInternalMapUpdate(_map);
					SelectedEffectPresetUuid_.UpdateMapOnInternalMapUpdate(_map);
					Effects_.UpdateMapOnInternalMapUpdate(_map);
					CropEnable_.UpdateMapOnInternalMapUpdate(_map);
					CropInsets_.UpdateMapOnInternalMapUpdate(_map);
					AlphaType_.UpdateMapOnInternalMapUpdate(_map);
					IsBlurred_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private EnumObservableProperty<ScaleBehavior> ScaleBehavior_;
				private EnumObservableProperty<ScaleAlignment> ScaleAlignment_;
				private BoolObservableProperty FlippedHorizontally_;
				private BoolObservableProperty FlippedVertically_;
				private AtomicObservableProperty<IGraphics.Types.Size> NaturalSize_;
				private DoubleObservableProperty CustomImageRotation_;
				private AtomicObservableProperty<IGraphics.Types.Rect> CustomImageBounds_;
				private BoolObservableProperty CustomImageAspectLocked_;
				private BoolObservableProperty AlphaInverted_;
				private EnumObservableProperty<IMedia.Types.IDrawingProperties.Types.NativeRotationType> NativeRotation_;
				private OptionalGuidObservableProperty SelectedEffectPresetUuid_;
				private MapCollection<IEffect> Effects_;
				private BoolObservableProperty CropEnable_;
				private OptionalComplexObservableProperty<IGraphics.Types.IEdgeInsets> CropInsets_;
				private EnumObservableProperty<AlphaType> AlphaType_;
				private BoolObservableProperty IsBlurred_;
				public DrawingProperties() :
						this(new LoroMap()) {
				}
				/// <summary>
				/// Keys run "__1" to "__16" in declaration order; a new setting needs a new key
				/// rather than reuse of an existing suffix.
				/// </summary>
				public DrawingProperties(LoroMap values) {
					_map = values;
					ScaleBehavior_ = new EnumObservableProperty<ScaleBehavior>("scale_behavior__1", LoroMap);
					ScaleAlignment_ = new EnumObservableProperty<ScaleAlignment>("scale_alignment__2", LoroMap);
					FlippedHorizontally_ = new BoolObservableProperty("flipped_horizontally__3", LoroMap);
					FlippedVertically_ = new BoolObservableProperty("flipped_vertically__4", LoroMap);
					// Size and Rect are stored as single atomic values through the given serialize
					// and deserialize pair, so a remote edit replaces the whole value, not one
					// field.
					NaturalSize_ = new AtomicObservableProperty<IGraphics.Types.Size>("natural_size__5", LoroMap, IGraphics.Types.SizeExtension.Deserialize, IGraphics.Types.SizeExtension.Serialize);
					CustomImageRotation_ = new DoubleObservableProperty("custom_image_rotation__6", LoroMap);
					CustomImageBounds_ = new AtomicObservableProperty<IGraphics.Types.Rect>("custom_image_bounds__7", LoroMap, IGraphics.Types.RectExtension.Deserialize, IGraphics.Types.RectExtension.Serialize);
					CustomImageAspectLocked_ = new BoolObservableProperty("custom_image_aspect_locked__8", LoroMap);
					AlphaInverted_ = new BoolObservableProperty("alpha_inverted__9", LoroMap);
					NativeRotation_ = new EnumObservableProperty<IMedia.Types.IDrawingProperties.Types.NativeRotationType>("native_rotation__10", LoroMap);
					// Optional: null means no effect preset is selected.
					SelectedEffectPresetUuid_ = new OptionalGuidObservableProperty("selected_effect_preset_uuid__11", LoroMap);
					// Effects are a collection of nested maps kept under one key, not separate
					// properties.
					Effects_ = new MapCollection<IEffect>(LoroMap, "effects__12",  new EntityFactory() );
					CropEnable_ = new BoolObservableProperty("crop_enable__13", LoroMap);
					// Optional: crop insets may be absent; CropEnable is kept separately from
					// whether insets exist.
					CropInsets_ = new OptionalComplexObservableProperty<IGraphics.Types.IEdgeInsets>("crop_insets__14", LoroMap, new EntityFactory());
					AlphaType_ = new EnumObservableProperty<AlphaType>("alpha_type__15", LoroMap);
					IsBlurred_ = new BoolObservableProperty("is_blurred__16", LoroMap);
					_linkedDisposables = new CompositeDisposable();
					// Sixteen child streams in the same order as the fields; keep this list in
					// step when adding a setting.
					WhenChangeHappens = Observable.Merge([ScaleBehavior_.WhenChangeHappens, ScaleAlignment_.WhenChangeHappens, FlippedHorizontally_.WhenChangeHappens, FlippedVertically_.WhenChangeHappens, NaturalSize_.WhenChangeHappens, CustomImageRotation_.WhenChangeHappens, CustomImageBounds_.WhenChangeHappens, CustomImageAspectLocked_.WhenChangeHappens, AlphaInverted_.WhenChangeHappens, NativeRotation_.WhenChangeHappens, SelectedEffectPresetUuid_.WhenChangeHappens, Effects_.WhenChangeHappens, CropEnable_.WhenChangeHappens, CropInsets_.WhenChangeHappens, AlphaType_.WhenChangeHappens, IsBlurred_.WhenChangeHappens]);
				}

				public void Dispose() {
					ScaleBehavior_.Dispose();
					ScaleAlignment_.Dispose();
					FlippedHorizontally_.Dispose();
					FlippedVertically_.Dispose();
					NaturalSize_.Dispose();
					CustomImageRotation_.Dispose();
					CustomImageBounds_.Dispose();
					CustomImageAspectLocked_.Dispose();
					AlphaInverted_.Dispose();
					NativeRotation_.Dispose();
					SelectedEffectPresetUuid_.Dispose();
					Effects_.Dispose();
					CropEnable_.Dispose();
					CropInsets_.Dispose();
					AlphaType_.Dispose();
					IsBlurred_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					ScaleBehavior_.OnDiff(path, diff);
					ScaleAlignment_.OnDiff(path, diff);
					FlippedHorizontally_.OnDiff(path, diff);
					FlippedVertically_.OnDiff(path, diff);
					NaturalSize_.OnDiff(path, diff);
					CustomImageRotation_.OnDiff(path, diff);
					CustomImageBounds_.OnDiff(path, diff);
					CustomImageAspectLocked_.OnDiff(path, diff);
					AlphaInverted_.OnDiff(path, diff);
					NativeRotation_.OnDiff(path, diff);
					SelectedEffectPresetUuid_.OnDiff(path, diff);
					Effects_.OnDiff(path, diff);
					CropEnable_.OnDiff(path, diff);
					CropInsets_.OnDiff(path, diff);
					AlphaType_.OnDiff(path, diff);
					IsBlurred_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IObservableProperty<ScaleBehavior> ScaleBehavior => ScaleBehavior_;
				public IObservableProperty<ScaleAlignment> ScaleAlignment => ScaleAlignment_;
				public IObservableProperty<bool> FlippedHorizontally => FlippedHorizontally_;
				public IObservableProperty<bool> FlippedVertically => FlippedVertically_;
				public IObservableProperty<IGraphics.Types.Size> NaturalSize => NaturalSize_;
				public IObservableProperty<double> CustomImageRotation => CustomImageRotation_;
				public IObservableProperty<IGraphics.Types.Rect> CustomImageBounds => CustomImageBounds_;
				public IObservableProperty<bool> CustomImageAspectLocked => CustomImageAspectLocked_;
				public IObservableProperty<bool> AlphaInverted => AlphaInverted_;
				public IObservableProperty<IMedia.Types.IDrawingProperties.Types.NativeRotationType> NativeRotation => NativeRotation_;
				public IObservableProperty<Guid?> SelectedEffectPresetUuid => SelectedEffectPresetUuid_;
				public IComplexCollection<IEffect> Effects => Effects_;
				public IObservableProperty<bool> CropEnable => CropEnable_;
				public IComplexObservableProperty<IGraphics.Types.IEdgeInsets> CropInsets => CropInsets_;
				public IObservableProperty<AlphaType> AlphaType => AlphaType_;
				public IObservableProperty<bool> IsBlurred => IsBlurred_;
			}
#endif
			#endregion
			#region ImageTypeProperties
			/// <summary>
			/// Settings for an image item: drawing and file sections.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class ImageTypeProperties: IMedia.Types.IImageTypeProperties, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					Drawing_.UpdateMap(_map);
					File_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					Drawing_.UpdateMapOnInternalMapUpdate(_map);
					File_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private ComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing_;
				private ComplexObservableProperty<IFileProperties> File_;
				public ImageTypeProperties() :
						this(new LoroMap()) {
				}
				public ImageTypeProperties(LoroMap values) {
					_map = values;
					Drawing_ = new ComplexObservableProperty<IMedia.Types.IDrawingProperties>("drawing__1", LoroMap, new EntityFactory());
					File_ = new ComplexObservableProperty<IFileProperties>("file__2", LoroMap, new EntityFactory());
					_linkedDisposables = new CompositeDisposable();
					WhenChangeHappens = Observable.Merge([Drawing_.WhenChangeHappens, File_.WhenChangeHappens]);
				}

				public void Dispose() {
					Drawing_.Dispose();
					File_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					Drawing_.OnDiff(path, diff);
					File_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing => Drawing_;
				public IComplexObservableProperty<IFileProperties> File => File_;
			}
#endif
			#endregion
			#region LiveVideoProperties
			/// <summary>
			/// Settings for a live video feed, holding just the feed index.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class LiveVideoProperties: IMedia.Types.ILiveVideoProperties, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					LiveVideoIndex_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					LiveVideoIndex_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private IntObservableProperty LiveVideoIndex_;
				public LiveVideoProperties() :
						this(new LoroMap()) {
				}
				public LiveVideoProperties(LoroMap values) {
					_map = values;
					// The key suffix is "__3" although this is the only setting, so the stored key
					// name cannot be inferred from position.
					LiveVideoIndex_ = new IntObservableProperty("live_video_index__3", LoroMap);
					_linkedDisposables = new CompositeDisposable();
					WhenChangeHappens = Observable.Merge([LiveVideoIndex_.WhenChangeHappens]);
				}

				public void Dispose() {
					LiveVideoIndex_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					LiveVideoIndex_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IObservableProperty<int> LiveVideoIndex => LiveVideoIndex_;
			}
#endif
			#endregion
			#region LiveVideoTypeProperties
			/// <summary>
			/// Settings for a live video item: drawing, audio and live video sections.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class LiveVideoTypeProperties: IMedia.Types.ILiveVideoTypeProperties, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					Drawing_.UpdateMap(_map);
					Audio_.UpdateMap(_map);
					LiveVideo_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					Drawing_.UpdateMapOnInternalMapUpdate(_map);
					Audio_.UpdateMapOnInternalMapUpdate(_map);
					LiveVideo_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private ComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing_;
				private ComplexObservableProperty<IMedia.Types.IAudioProperties> Audio_;
				private ComplexObservableProperty<IMedia.Types.ILiveVideoProperties> LiveVideo_;
				public LiveVideoTypeProperties() :
						this(new LoroMap()) {
				}
				public LiveVideoTypeProperties(LoroMap values) {
					_map = values;
					Drawing_ = new ComplexObservableProperty<IMedia.Types.IDrawingProperties>("drawing__1", LoroMap, new EntityFactory());
					Audio_ = new ComplexObservableProperty<IMedia.Types.IAudioProperties>("audio__2", LoroMap, new EntityFactory());
					LiveVideo_ = new ComplexObservableProperty<IMedia.Types.ILiveVideoProperties>("live_video__3", LoroMap, new EntityFactory());
					_linkedDisposables = new CompositeDisposable();
					WhenChangeHappens = Observable.Merge([Drawing_.WhenChangeHappens, Audio_.WhenChangeHappens, LiveVideo_.WhenChangeHappens]);
				}

				public void Dispose() {
					Drawing_.Dispose();
					Audio_.Dispose();
					LiveVideo_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					Drawing_.OnDiff(path, diff);
					Audio_.OnDiff(path, diff);
					LiveVideo_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing => Drawing_;
				public IComplexObservableProperty<IMedia.Types.IAudioProperties> Audio => Audio_;
				public IComplexObservableProperty<IMedia.Types.ILiveVideoProperties> LiveVideo => LiveVideo_;
			}
#endif
			#endregion
			#region Metadata
			/// <summary>
			/// Descriptive information about the media; every text field except Format is optional
			/// and may read as null.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class Metadata: IMedia.Types.IMetadata, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					ManufactureName_.UpdateMap(_map);
					ManufactureUrl_.UpdateMap(_map);
					Information_.UpdateMap(_map);
					Artist_.UpdateMap(_map);
					Format_.UpdateMap(_map);
					ColorFormat_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					ManufactureName_.UpdateMapOnInternalMapUpdate(_map);
					ManufactureUrl_.UpdateMapOnInternalMapUpdate(_map);
					Information_.UpdateMapOnInternalMapUpdate(_map);
					Artist_.UpdateMapOnInternalMapUpdate(_map);
					Format_.UpdateMapOnInternalMapUpdate(_map);
					ColorFormat_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private OptionalStringObservableProperty ManufactureName_;
				private OptionalAtomicObservableProperty<Url> ManufactureUrl_;
				private OptionalStringObservableProperty Information_;
				private OptionalStringObservableProperty Artist_;
				private StringObservableProperty Format_;
				private EnumObservableProperty<IMedia.Types.IMetadata.Types.ColorFormat> ColorFormat_;
				public Metadata() :
						this(new LoroMap()) {
				}
				public Metadata(LoroMap values) {
					_map = values;
					ManufactureName_ = new OptionalStringObservableProperty("manufacture_name__1", LoroMap);
					// The URL is stored as one atomic value and may be absent.
					ManufactureUrl_ = new OptionalAtomicObservableProperty<Url>("manufacture_url__2", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
					Information_ = new OptionalStringObservableProperty("information__3", LoroMap);
					Artist_ = new OptionalStringObservableProperty("artist__4", LoroMap);
					// Format is required, unlike the other text fields.
					Format_ = new StringObservableProperty("format__5", LoroMap);
					ColorFormat_ = new EnumObservableProperty<IMedia.Types.IMetadata.Types.ColorFormat>("color_format__6", LoroMap);
					_linkedDisposables = new CompositeDisposable();
					WhenChangeHappens = Observable.Merge([ManufactureName_.WhenChangeHappens, ManufactureUrl_.WhenChangeHappens, Information_.WhenChangeHappens, Artist_.WhenChangeHappens, Format_.WhenChangeHappens, ColorFormat_.WhenChangeHappens]);
				}

				public void Dispose() {
					ManufactureName_.Dispose();
					ManufactureUrl_.Dispose();
					Information_.Dispose();
					Artist_.Dispose();
					Format_.Dispose();
					ColorFormat_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					ManufactureName_.OnDiff(path, diff);
					ManufactureUrl_.OnDiff(path, diff);
					Information_.OnDiff(path, diff);
					Artist_.OnDiff(path, diff);
					Format_.OnDiff(path, diff);
					ColorFormat_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IObservableProperty<string> ManufactureName => ManufactureName_;
				public IObservableProperty<Url> ManufactureUrl => ManufactureUrl_;
				public IObservableProperty<string> Information => Information_;
				public IObservableProperty<string> Artist => Artist_;
				public IObservableProperty<string> Format => Format_;
				public IObservableProperty<IMedia.Types.IMetadata.Types.ColorFormat> ColorFormat => ColorFormat_;
			}
#endif
			#endregion
			#region TransportProperties
			/// <summary>
			/// Playback timing and looping settings shared by audio and video items.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class TransportProperties: IMedia.Types.ITransportProperties, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					PlayRate_.UpdateMap(_map);
					InPoint_.UpdateMap(_map);
					OutPoint_.UpdateMap(_map);
					FadeInDuration_.UpdateMap(_map);
					FadeOutDuration_.UpdateMap(_map);
					EndPoint_.UpdateMap(_map);
					PlaybackBehavior_.UpdateMap(_map);
					LoopTime_.UpdateMap(_map);
					TimesToLoop_.UpdateMap(_map);
					Retrigger_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					PlayRate_.UpdateMapOnInternalMapUpdate(_map);
					InPoint_.UpdateMapOnInternalMapUpdate(_map);
					OutPoint_.UpdateMapOnInternalMapUpdate(_map);
					FadeInDuration_.UpdateMapOnInternalMapUpdate(_map);
					FadeOutDuration_.UpdateMapOnInternalMapUpdate(_map);
					EndPoint_.UpdateMapOnInternalMapUpdate(_map);
					PlaybackBehavior_.UpdateMapOnInternalMapUpdate(_map);
					LoopTime_.UpdateMapOnInternalMapUpdate(_map);
					TimesToLoop_.UpdateMapOnInternalMapUpdate(_map);
					Retrigger_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private DoubleObservableProperty PlayRate_;
				private DoubleObservableProperty InPoint_;
				private DoubleObservableProperty OutPoint_;
				private DoubleObservableProperty FadeInDuration_;
				private DoubleObservableProperty FadeOutDuration_;
				private DoubleObservableProperty EndPoint_;
				private EnumObservableProperty<IMedia.Types.ITransportProperties.Types.PlaybackBehavior> PlaybackBehavior_;
				private DoubleObservableProperty LoopTime_;
				private UintObservableProperty TimesToLoop_;
				private EnumObservableProperty<IMedia.Types.ITransportProperties.Types.RetriggerSetting> Retrigger_;
				public TransportProperties() :
						this(new LoroMap()) {
				}
				public TransportProperties(LoroMap values) {
					_map = values;
					PlayRate_ = new DoubleObservableProperty("play_rate__1", LoroMap);
					// Key suffixes skip numbers ("__3" then "__7", "__8" then "__11"), so new
					// settings must not pick a suffix just by counting fields.
					InPoint_ = new DoubleObservableProperty("in_point__2", LoroMap);
					OutPoint_ = new DoubleObservableProperty("out_point__3", LoroMap);
					FadeInDuration_ = new DoubleObservableProperty("fade_in_duration__7", LoroMap);
					FadeOutDuration_ = new DoubleObservableProperty("fade_out_duration__8", LoroMap);
					EndPoint_ = new DoubleObservableProperty("end_point__11", LoroMap);
					PlaybackBehavior_ = new EnumObservableProperty<IMedia.Types.ITransportProperties.Types.PlaybackBehavior>("playback_behavior__12", LoroMap);
					LoopTime_ = new DoubleObservableProperty("loop_time__13", LoroMap);
					// Unsigned, so a loop count can never be negative.
					TimesToLoop_ = new UintObservableProperty("times_to_loop__14", LoroMap);
					Retrigger_ = new EnumObservableProperty<IMedia.Types.ITransportProperties.Types.RetriggerSetting>("retrigger__15", LoroMap);
					_linkedDisposables = new CompositeDisposable();
					WhenChangeHappens = Observable.Merge([PlayRate_.WhenChangeHappens, InPoint_.WhenChangeHappens, OutPoint_.WhenChangeHappens, FadeInDuration_.WhenChangeHappens, FadeOutDuration_.WhenChangeHappens, EndPoint_.WhenChangeHappens, PlaybackBehavior_.WhenChangeHappens, LoopTime_.WhenChangeHappens, TimesToLoop_.WhenChangeHappens, Retrigger_.WhenChangeHappens]);
				}

				public void Dispose() {
					PlayRate_.Dispose();
					InPoint_.Dispose();
					OutPoint_.Dispose();
					FadeInDuration_.Dispose();
					FadeOutDuration_.Dispose();
					EndPoint_.Dispose();
					PlaybackBehavior_.Dispose();
					LoopTime_.Dispose();
					TimesToLoop_.Dispose();
					Retrigger_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					PlayRate_.OnDiff(path, diff);
					InPoint_.OnDiff(path, diff);
					OutPoint_.OnDiff(path, diff);
					FadeInDuration_.OnDiff(path, diff);
					FadeOutDuration_.OnDiff(path, diff);
					EndPoint_.OnDiff(path, diff);
					PlaybackBehavior_.OnDiff(path, diff);
					LoopTime_.OnDiff(path, diff);
					TimesToLoop_.OnDiff(path, diff);
					Retrigger_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IObservableProperty<double> PlayRate => PlayRate_;
				public IObservableProperty<double> InPoint => InPoint_;
				public IObservableProperty<double> OutPoint => OutPoint_;
				public IObservableProperty<double> FadeInDuration => FadeInDuration_;
				public IObservableProperty<double> FadeOutDuration => FadeOutDuration_;
				public IObservableProperty<double> EndPoint => EndPoint_;
				public IObservableProperty<IMedia.Types.ITransportProperties.Types.PlaybackBehavior> PlaybackBehavior => PlaybackBehavior_;
				public IObservableProperty<double> LoopTime => LoopTime_;
				public IObservableProperty<uint> TimesToLoop => TimesToLoop_;
				public IObservableProperty<IMedia.Types.ITransportProperties.Types.RetriggerSetting> Retrigger => Retrigger_;
			}
#endif
			#endregion
			#region VideoDevice
			/// <summary>
			/// A capture or output device: type, identifiers, format choice, audio routing and
			/// optional AirCast settings.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class VideoDevice: IMedia.Types.IVideoDevice, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					Type_.UpdateMap(_map);
					Name_.UpdateMap(_map);
					UniqueId_.UpdateMap(_map);
					ModelId_.UpdateMap(_map);
					FormatIndex_.UpdateMap(_map);
					AudioRouting_.UpdateMap(_map);
					Aircast_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					Type_.UpdateMapOnInternalMapUpdate(_map);
					Name_.UpdateMapOnInternalMapUpdate(_map);
					UniqueId_.UpdateMapOnInternalMapUpdate(_map);
					ModelId_.UpdateMapOnInternalMapUpdate(_map);
					FormatIndex_.UpdateMapOnInternalMapUpdate(_map);
					AudioRouting_.UpdateMapOnInternalMapUpdate(_map);
					Aircast_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private EnumObservableProperty<IMedia.Types.IVideoDevice.Types.Type> Type_;
				private StringObservableProperty Name_;
				private StringObservableProperty UniqueId_;
				private StringObservableProperty ModelId_;
				private UintObservableProperty FormatIndex_;
				private ComplexObservableProperty<IDigitalAudio.Types.IDevice.Types.IRouting> AudioRouting_;
				private OptionalComplexObservableProperty<IMedia.Types.IVideoDevice.Types.IAirCast> Aircast_;
				public VideoDevice() :
						this(new LoroMap()) {
				}
				public VideoDevice(LoroMap values) {
					_map = values;
					Type_ = new EnumObservableProperty<IMedia.Types.IVideoDevice.Types.Type>("type__1", LoroMap);
					Name_ = new StringObservableProperty("name__2", LoroMap);
					UniqueId_ = new StringObservableProperty("unique_id__3", LoroMap);
					ModelId_ = new StringObservableProperty("model_id__4", LoroMap);
					// Unsigned index into the device's formats.
					FormatIndex_ = new UintObservableProperty("format_index__5", LoroMap);
					AudioRouting_ = new ComplexObservableProperty<IDigitalAudio.Types.IDevice.Types.IRouting>("audio_routing__6", LoroMap, new EntityFactory());
					// Present only when set; the type allows AirCast settings to be absent.
					Aircast_ = new OptionalComplexObservableProperty<IMedia.Types.IVideoDevice.Types.IAirCast>("aircast__7", LoroMap, new EntityFactory());
					_linkedDisposables = new CompositeDisposable();
					WhenChangeHappens = Observable.Merge([Type_.WhenChangeHappens, Name_.WhenChangeHappens, UniqueId_.WhenChangeHappens, ModelId_.WhenChangeHappens, FormatIndex_.WhenChangeHappens, AudioRouting_.WhenChangeHappens, Aircast_.WhenChangeHappens]);
				}

				public void Dispose() {
					Type_.Dispose();
					Name_.Dispose();
					UniqueId_.Dispose();
					ModelId_.Dispose();
					FormatIndex_.Dispose();
					AudioRouting_.Dispose();
					Aircast_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					Type_.OnDiff(path, diff);
					Name_.OnDiff(path, diff);
					UniqueId_.OnDiff(path, diff);
					ModelId_.OnDiff(path, diff);
					FormatIndex_.OnDiff(path, diff);
					AudioRouting_.OnDiff(path, diff);
					Aircast_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IObservableProperty<IMedia.Types.IVideoDevice.Types.Type> Type => Type_;
				public IObservableProperty<string> Name => Name_;
				public IObservableProperty<string> UniqueId => UniqueId_;
				public IObservableProperty<string> ModelId => ModelId_;
				public IObservableProperty<uint> FormatIndex => FormatIndex_;
				public IComplexObservableProperty<IDigitalAudio.Types.IDevice.Types.IRouting> AudioRouting => AudioRouting_;
				public IComplexObservableProperty<IMedia.Types.IVideoDevice.Types.IAirCast> Aircast => Aircast_;
			}
#endif
			#endregion
			#region VideoProperties
			/// <summary>
			/// Video-only playback settings: frame rate, field order, thumbnail position, end
			/// behaviour, soft looping and decoding.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class VideoProperties: IMedia.Types.IVideoProperties, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					FrameRate_.UpdateMap(_map);
					FieldType_.UpdateMap(_map);
					ThumbnailPosition_.UpdateMap(_map);
					EndBehavior_.UpdateMap(_map);
					SoftLoop_.UpdateMap(_map);
					SoftLoopDuration_.UpdateMap(_map);
					HardwareDecoding_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					FrameRate_.UpdateMapOnInternalMapUpdate(_map);
					FieldType_.UpdateMapOnInternalMapUpdate(_map);
					ThumbnailPosition_.UpdateMapOnInternalMapUpdate(_map);
					EndBehavior_.UpdateMapOnInternalMapUpdate(_map);
					SoftLoop_.UpdateMapOnInternalMapUpdate(_map);
					SoftLoopDuration_.UpdateMapOnInternalMapUpdate(_map);
					HardwareDecoding_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private DoubleObservableProperty FrameRate_;
				private EnumObservableProperty<IMedia.Types.IVideoProperties.Types.FieldType> FieldType_;
				private DoubleObservableProperty ThumbnailPosition_;
				private EnumObservableProperty<IMedia.Types.IVideoProperties.Types.EndBehavior> EndBehavior_;
				private BoolObservableProperty SoftLoop_;
				private DoubleObservableProperty SoftLoopDuration_;
				private EnumObservableProperty<IMedia.Types.IVideoProperties.Types.HardwareDecodingType> HardwareDecoding_;
				public VideoProperties() :
						this(new LoroMap()) {
				}
				public VideoProperties(LoroMap values) {
					_map = values;
					FrameRate_ = new DoubleObservableProperty("frame_rate__1", LoroMap);
					FieldType_ = new EnumObservableProperty<IMedia.Types.IVideoProperties.Types.FieldType>("field_type__2", LoroMap);
					ThumbnailPosition_ = new DoubleObservableProperty("thumbnail_position__3", LoroMap);
					EndBehavior_ = new EnumObservableProperty<IMedia.Types.IVideoProperties.Types.EndBehavior>("end_behavior__4", LoroMap);
					SoftLoop_ = new BoolObservableProperty("soft_loop__5", LoroMap);
					// Duration used with SoftLoop; stored whether or not soft looping is on.
					SoftLoopDuration_ = new DoubleObservableProperty("soft_loop_duration__6", LoroMap);
					HardwareDecoding_ = new EnumObservableProperty<IMedia.Types.IVideoProperties.Types.HardwareDecodingType>("hardware_decoding__7", LoroMap);
					_linkedDisposables = new CompositeDisposable();
					WhenChangeHappens = Observable.Merge([FrameRate_.WhenChangeHappens, FieldType_.WhenChangeHappens, ThumbnailPosition_.WhenChangeHappens, EndBehavior_.WhenChangeHappens, SoftLoop_.WhenChangeHappens, SoftLoopDuration_.WhenChangeHappens, HardwareDecoding_.WhenChangeHappens]);
				}

				public void Dispose() {
					FrameRate_.Dispose();
					FieldType_.Dispose();
					ThumbnailPosition_.Dispose();
					EndBehavior_.Dispose();
					SoftLoop_.Dispose();
					SoftLoopDuration_.Dispose();
					HardwareDecoding_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					FrameRate_.OnDiff(path, diff);
					FieldType_.OnDiff(path, diff);
					ThumbnailPosition_.OnDiff(path, diff);
					EndBehavior_.OnDiff(path, diff);
					SoftLoop_.OnDiff(path, diff);
					SoftLoopDuration_.OnDiff(path, diff);
					HardwareDecoding_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IObservableProperty<double> FrameRate => FrameRate_;
				public IObservableProperty<IMedia.Types.IVideoProperties.Types.FieldType> FieldType => FieldType_;
				public IObservableProperty<double> ThumbnailPosition => ThumbnailPosition_;
				public IObservableProperty<IMedia.Types.IVideoProperties.Types.EndBehavior> EndBehavior => EndBehavior_;
				public IObservableProperty<bool> SoftLoop => SoftLoop_;
				public IObservableProperty<double> SoftLoopDuration => SoftLoopDuration_;
				public IObservableProperty<IMedia.Types.IVideoProperties.Types.HardwareDecodingType> HardwareDecoding => HardwareDecoding_;
			}
#endif
			#endregion
			#region VideoTypeProperties
			/// <summary>
			/// Settings for a video item: drawing, audio, transport, video and file sections.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class VideoTypeProperties: IMedia.Types.IVideoTypeProperties, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					Drawing_.UpdateMap(_map);
					Audio_.UpdateMap(_map);
					Transport_.UpdateMap(_map);
					Video_.UpdateMap(_map);
					File_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					Drawing_.UpdateMapOnInternalMapUpdate(_map);
					Audio_.UpdateMapOnInternalMapUpdate(_map);
					Transport_.UpdateMapOnInternalMapUpdate(_map);
					Video_.UpdateMapOnInternalMapUpdate(_map);
					File_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private ComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing_;
				private ComplexObservableProperty<IMedia.Types.IAudioProperties> Audio_;
				private ComplexObservableProperty<IMedia.Types.ITransportProperties> Transport_;
				private ComplexObservableProperty<IMedia.Types.IVideoProperties> Video_;
				private ComplexObservableProperty<IFileProperties> File_;
				public VideoTypeProperties() :
						this(new LoroMap()) {
				}
				public VideoTypeProperties(LoroMap values) {
					_map = values;
					Drawing_ = new ComplexObservableProperty<IMedia.Types.IDrawingProperties>("drawing__1", LoroMap, new EntityFactory());
					Audio_ = new ComplexObservableProperty<IMedia.Types.IAudioProperties>("audio__2", LoroMap, new EntityFactory());
					Transport_ = new ComplexObservableProperty<IMedia.Types.ITransportProperties>("transport__3", LoroMap, new EntityFactory());
					Video_ = new ComplexObservableProperty<IMedia.Types.IVideoProperties>("video__4", LoroMap, new EntityFactory());
					File_ = new ComplexObservableProperty<IFileProperties>("file__5", LoroMap, new EntityFactory());
					_linkedDisposables = new CompositeDisposable();
					WhenChangeHappens = Observable.Merge([Drawing_.WhenChangeHappens, Audio_.WhenChangeHappens, Transport_.WhenChangeHappens, Video_.WhenChangeHappens, File_.WhenChangeHappens]);
				}

				public void Dispose() {
					Drawing_.Dispose();
					Audio_.Dispose();
					Transport_.Dispose();
					Video_.Dispose();
					File_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					Drawing_.OnDiff(path, diff);
					Audio_.OnDiff(path, diff);
					Transport_.OnDiff(path, diff);
					Video_.OnDiff(path, diff);
					File_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing => Drawing_;
				public IComplexObservableProperty<IMedia.Types.IAudioProperties> Audio => Audio_;
				public IComplexObservableProperty<IMedia.Types.ITransportProperties> Transport => Transport_;
				public IComplexObservableProperty<IMedia.Types.IVideoProperties> Video => Video_;
				public IComplexObservableProperty<IFileProperties> File => File_;
			}
#endif
			#endregion
			#region WebContentTypeProperties
			/// <summary>
			/// Settings for a web page item: drawing settings and the page URL.
			/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal sealed class WebContentTypeProperties: IMedia.Types.IWebContentTypeProperties, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
			{
				private LoroMap _map;
				public LoroMap LoroMap => _map;
				public void UpdateMap(LoroMap value) {
					_map = value;
					Drawing_.UpdateMap(_map);
					Url_.UpdateMap(_map);
				}
				public void UpdateMapOnInternalMapUpdate(LoroMap value) {
					_map = value;
					Drawing_.UpdateMapOnInternalMapUpdate(_map);
					Url_.UpdateMapOnInternalMapUpdate(_map);
				}
				private CompositeDisposable _linkedDisposables;
				private ComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing_;
				private AtomicObservableProperty<Url> Url_;
				public WebContentTypeProperties() :
						this(new LoroMap()) {
				}
				public WebContentTypeProperties(LoroMap values) {
					_map = values;
					Drawing_ = new ComplexObservableProperty<IMedia.Types.IDrawingProperties>("drawing__1", LoroMap, new EntityFactory());
					// The URL is required here, unlike the optional URL in metadata.
					Url_ = new AtomicObservableProperty<Url>("url__2", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
					_linkedDisposables = new CompositeDisposable();
					WhenChangeHappens = Observable.Merge([Drawing_.WhenChangeHappens, Url_.WhenChangeHappens]);
				}

				public void Dispose() {
					Drawing_.Dispose();
					Url_.Dispose();
					LoroMap.Dispose();
					_linkedDisposables.Dispose();
				}

				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
					Drawing_.OnDiff(path, diff);
					Url_.OnDiff(path, diff);
				}
				public void RegisterLinkedDisposable(IDisposable disposable) {
					_linkedDisposables.Add(disposable);
				}
				public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
				public IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing => Drawing_;
				public IObservableProperty<Pro.Entity.Url> Url => Url_;
			}
#endif
			#endregion
			#region TypeProperties
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
			internal class TypePropertiesFactory : IUnionValueFactory<IMedia.Types.ITypeProperties>
			{
				public IMedia.Types.ITypeProperties CreateInstance(LoroMap map) {
					// The discriminator stored under "__tag" picks the variant; each tag string
					// here must match the tag written by that variant's InitializeMap and the key
					// its inner property reads, or a stored item will not round-trip to the same
					// type.
					return map.Get("__tag").ToStringValue() switch
					{
						"audio__4" => new IMedia.Types.ITypeProperties.Audio(map),
						"image__5" => new IMedia.Types.ITypeProperties.Image(map),
						"video__6" => new IMedia.Types.ITypeProperties.Video(map),
						"live_video__7" => new IMedia.Types.ITypeProperties.LiveVideo(map),
						"web_content__8" => new IMedia.Types.ITypeProperties.WebContent(map),
						_ => null
					};
				}
				public string SelectionKey => "__tag";
				/// <summary>
				/// Used when no variant exists yet: the tag is written into the given map first, so
				/// the map and the returned Audio variant agree, and a later CreateInstance on the
				/// same map returns an Audio again.
				/// </summary>
				public IMedia.Types.ITypeProperties CreateDefault(LoroMap map) {
					map.Insert("__tag", "audio__4".ToLoroValueLike());
					return new IMedia.Types.ITypeProperties.Audio(map);
				}
			}
#endif
			#endregion
			#region Interface
			public partial interface IAudio: IEntity, IDisposable {
				#region Types
				public partial class Types
				{
					#region Channel
					/// <summary>
					/// One audio channel: its index, mute, volume, limiter flag and output routing.
					/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
					internal sealed class Channel: IMedia.Types.IAudio.Types.IChannel, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
					{
						private LoroMap _map;
						public LoroMap LoroMap => _map;
						public void UpdateMap(LoroMap value) {
							_map = value;
							Index_.UpdateMap(_map);
							Muted_.UpdateMap(_map);
							Volume_.UpdateMap(_map);
							CompressLimit_.UpdateMap(_map);
							Outputs_.UpdateMap(_map);
						}
						public void UpdateMapOnInternalMapUpdate(LoroMap value) {
							_map = value;
							Index_.UpdateMapOnInternalMapUpdate(_map);
							Muted_.UpdateMapOnInternalMapUpdate(_map);
							Volume_.UpdateMapOnInternalMapUpdate(_map);
							CompressLimit_.UpdateMapOnInternalMapUpdate(_map);
							Outputs_.UpdateMapOnInternalMapUpdate(_map);
						}
						private CompositeDisposable _linkedDisposables;
						private UintObservableProperty Index_;
						private BoolObservableProperty Muted_;
						private DoubleObservableProperty Volume_;
						private BoolObservableProperty CompressLimit_;
						private MapCollection<IMedia.Types.IAudio.Types.IChannel.Types.IOutput> Outputs_;
						public Channel() :
								this(new LoroMap()) {
						}
						public Channel(LoroMap values) {
							_map = values;
							// Unsigned, so a channel index is never negative.
							Index_ = new UintObservableProperty("index__1", LoroMap);
							Muted_ = new BoolObservableProperty("muted__2", LoroMap);
							Volume_ = new DoubleObservableProperty("volume__3", LoroMap);
							CompressLimit_ = new BoolObservableProperty("compress_limit__4", LoroMap);
							Outputs_ = new MapCollection<IAudio.Types.IChannel.Types.IOutput>(LoroMap, "outputs__5",  new EntityFactory() );
							_linkedDisposables = new CompositeDisposable();
							WhenChangeHappens = Observable.Merge([Index_.WhenChangeHappens, Muted_.WhenChangeHappens, Volume_.WhenChangeHappens, CompressLimit_.WhenChangeHappens, Outputs_.WhenChangeHappens]);
						}

						public void Dispose() {
							Index_.Dispose();
							Muted_.Dispose();
							Volume_.Dispose();
							CompressLimit_.Dispose();
							Outputs_.Dispose();
							LoroMap.Dispose();
							_linkedDisposables.Dispose();
						}

						public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
							Index_.OnDiff(path, diff);
							Muted_.OnDiff(path, diff);
							Volume_.OnDiff(path, diff);
							CompressLimit_.OnDiff(path, diff);
							Outputs_.OnDiff(path, diff);
						}
						public void RegisterLinkedDisposable(IDisposable disposable) {
							_linkedDisposables.Add(disposable);
						}
						public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
						public IObservableProperty<uint> Index => Index_;
						public IObservableProperty<bool> Muted => Muted_;
						public IObservableProperty<double> Volume => Volume_;
						public IObservableProperty<bool> CompressLimit => CompressLimit_;
						public IComplexCollection<IMedia.Types.IAudio.Types.IChannel.Types.IOutput> Outputs => Outputs_;
					}
#endif
					public partial interface IChannel: IEntity, IDisposable {
						IObservableProperty<uint> Index { get; }
						IObservableProperty<bool> Muted { get; }
						IObservableProperty<double> Volume { get; }
						IObservableProperty<bool> CompressLimit { get; }
						IComplexCollection<IMedia.Types.IAudio.Types.IChannel.Types.IOutput> Outputs { get; }
						#region Types
						public partial class Types
						{
							#region Output
							/// <summary>
							/// One output routing entry for a channel.
							/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
							internal sealed class Output: IMedia.Types.IAudio.Types.IChannel.Types.IOutput, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
							{
								private LoroMap _map;
								public LoroMap LoroMap => _map;
								public void UpdateMap(LoroMap value) {
									_map = value;
									ChannelIndex_.UpdateMap(_map);
								}
								public void UpdateMapOnInternalMapUpdate(LoroMap value) {
									_map = value;
									ChannelIndex_.UpdateMapOnInternalMapUpdate(_map);
								}
								private CompositeDisposable _linkedDisposables;
								private IntObservableProperty ChannelIndex_;
								public Output() :
										this(new LoroMap()) {
								}
								public Output(LoroMap values) {
									_map = values;
									// Signed and keyed "__2", so the stored key is not the first
									// suffix and the value may be negative.
									ChannelIndex_ = new IntObservableProperty("channel_index__2", LoroMap);
									_linkedDisposables = new CompositeDisposable();
									WhenChangeHappens = Observable.Merge([ChannelIndex_.WhenChangeHappens]);
								}

								public void Dispose() {
									ChannelIndex_.Dispose();
									LoroMap.Dispose();
									_linkedDisposables.Dispose();
								}

								public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
									ChannelIndex_.OnDiff(path, diff);
								}
								public void RegisterLinkedDisposable(IDisposable disposable) {
									_linkedDisposables.Add(disposable);
								}
								public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
								public IObservableProperty<int> ChannelIndex => ChannelIndex_;
							}
#endif
							public interface IOutput: IEntity, IDisposable {
								IObservableProperty<int> ChannelIndex { get; }
							}
							#endregion
						}
						#endregion
					}
					#endregion
				}
				#endregion
			}
			public partial interface IDrawingProperties: IEntity, IDisposable {
				IObservableProperty<ScaleBehavior> ScaleBehavior { get; }
				IObservableProperty<ScaleAlignment> ScaleAlignment { get; }
				IObservableProperty<bool> FlippedHorizontally { get; }
				IObservableProperty<bool> FlippedVertically { get; }
				IObservableProperty<IGraphics.Types.Size> NaturalSize { get; }
				IObservableProperty<double> CustomImageRotation { get; }
				IObservableProperty<IGraphics.Types.Rect> CustomImageBounds { get; }
				IObservableProperty<bool> CustomImageAspectLocked { get; }
				IObservableProperty<bool> AlphaInverted { get; }
				IObservableProperty<IMedia.Types.IDrawingProperties.Types.NativeRotationType> NativeRotation { get; }
				IObservableProperty<Guid?> SelectedEffectPresetUuid { get; }
				IComplexCollection<IEffect> Effects { get; }
				IObservableProperty<bool> CropEnable { get; }
				IComplexObservableProperty<IGraphics.Types.IEdgeInsets> CropInsets { get; }
				IObservableProperty<AlphaType> AlphaType { get; }
				IObservableProperty<bool> IsBlurred { get; }
				#region Types
				public partial class Types
				{
					/// <summary>
					/// Values are degrees; RotateStandard is 0, so casting the enum to int gives
					/// the rotation angle.
					/// </summary>
					public enum NativeRotationType
					{
						RotateStandard,
						/// <summary>
						/// Explicit values keep stored enums stable: reordering the members would
						/// not change 90, 180 or 270.
						/// </summary>
						Rotate90 = 90,
						Rotate180 = 180,
						Rotate270 = 270,

					}
				}
				#endregion
			}
			public partial interface IMetadata: IEntity, IDisposable {
				IObservableProperty<string> ManufactureName { get; }
				IObservableProperty<Url> ManufactureUrl { get; }
				IObservableProperty<string> Information { get; }
				IObservableProperty<string> Artist { get; }
				IObservableProperty<string> Format { get; }
				IObservableProperty<IMedia.Types.IMetadata.Types.ColorFormat> ColorFormat { get; }
				#region Types
				public partial class Types
				{
					/// <summary>
					/// Unknown is 0, so an unset value reads as Unknown.
					/// </summary>
					public enum ColorFormat
					{
						Unknown,
						Sdr,
						HdrRec2100Hlg,
						HdrRec2100Pq,

					}
				}
				#endregion
			}
			public partial interface ITransportProperties: IEntity, IDisposable {
				IObservableProperty<double> PlayRate { get; }
				IObservableProperty<double> InPoint { get; }
				IObservableProperty<double> OutPoint { get; }
				IObservableProperty<double> FadeInDuration { get; }
				IObservableProperty<double> FadeOutDuration { get; }
				IObservableProperty<double> EndPoint { get; }
				IObservableProperty<IMedia.Types.ITransportProperties.Types.PlaybackBehavior> PlaybackBehavior { get; }
				IObservableProperty<double> LoopTime { get; }
				IObservableProperty<uint> TimesToLoop { get; }
				IObservableProperty<IMedia.Types.ITransportProperties.Types.RetriggerSetting> Retrigger { get; }
				#region Types
				public partial class Types
				{
					/// <summary>
					/// Stop is 0, so an unset value reads as Stop.
					/// </summary>
					public enum PlaybackBehavior
					{
						Stop,
						Loop,
						LoopForCount,
						LoopForTime,

					}
					/// <summary>
					/// Unset is 0, kept distinct from Always and Never.
					/// </summary>
					public enum RetriggerSetting
					{
						Unset,
						Always,
						Never,
						Automatic,

					}
				}
				#endregion
			}
			public partial interface IVideoDevice: IEntity, IDisposable {
				IObservableProperty<IMedia.Types.IVideoDevice.Types.Type> Type { get; }
				IObservableProperty<string> Name { get; }
				IObservableProperty<string> UniqueId { get; }
				IObservableProperty<string> ModelId { get; }
				IObservableProperty<uint> FormatIndex { get; }
				IComplexObservableProperty<IDigitalAudio.Types.IDevice.Types.IRouting> AudioRouting { get; }
				IComplexObservableProperty<IMedia.Types.IVideoDevice.Types.IAirCast> Aircast { get; }
				#region Types
				public partial class Types
				{
					#region AirCast
					/// <summary>
					/// AirCast service settings; all three values are optional and may be null.
					/// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
					internal sealed class AirCast: IMedia.Types.IVideoDevice.Types.IAirCast, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
					{
						private LoroMap _map;
						public LoroMap LoroMap => _map;
						public void UpdateMap(LoroMap value) {
							_map = value;
							ServiceName_.UpdateMap(_map);
							Password_.UpdateMap(_map);
							PasswordEnabled_.UpdateMap(_map);
						}
						public void UpdateMapOnInternalMapUpdate(LoroMap value) {
							_map = value;
							ServiceName_.UpdateMapOnInternalMapUpdate(_map);
							Password_.UpdateMapOnInternalMapUpdate(_map);
							PasswordEnabled_.UpdateMapOnInternalMapUpdate(_map);
						}
						private CompositeDisposable _linkedDisposables;
						private OptionalStringObservableProperty ServiceName_;
						private OptionalStringObservableProperty Password_;
						private OptionalBoolObservableProperty PasswordEnabled_;
						public AirCast() :
								this(new LoroMap()) {
						}
						public AirCast(LoroMap values) {
							_map = values;
							ServiceName_ = new OptionalStringObservableProperty("service_name__1", LoroMap);
							Password_ = new OptionalStringObservableProperty("password__2", LoroMap);
							// Nullable bool, so "not set" differs from false.
							PasswordEnabled_ = new OptionalBoolObservableProperty("password_enabled__3", LoroMap);
							_linkedDisposables = new CompositeDisposable();
							WhenChangeHappens = Observable.Merge([ServiceName_.WhenChangeHappens, Password_.WhenChangeHappens, PasswordEnabled_.WhenChangeHappens]);
						}

						public void Dispose() {
							ServiceName_.Dispose();
							Password_.Dispose();
							PasswordEnabled_.Dispose();
							LoroMap.Dispose();
							_linkedDisposables.Dispose();
						}

						public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
							ServiceName_.OnDiff(path, diff);
							Password_.OnDiff(path, diff);
							PasswordEnabled_.OnDiff(path, diff);
						}
						public void RegisterLinkedDisposable(IDisposable disposable) {
							_linkedDisposables.Add(disposable);
						}
						public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
						public IObservableProperty<string> ServiceName => ServiceName_;
						public IObservableProperty<string> Password => Password_;
						public IObservableProperty<bool?> PasswordEnabled => PasswordEnabled_;
					}
#endif
					public interface IAirCast: IEntity, IDisposable {
						IObservableProperty<string> ServiceName { get; }
						IObservableProperty<string> Password { get; }
						IObservableProperty<bool?> PasswordEnabled { get; }
					}
					/// <summary>
					/// Members have implicit values by position, so reordering or inserting in the
					/// middle changes what stored numbers mean.
					/// </summary>
					public enum Type
					{
						Generic,
						Directshow,
						Blackmagic,
						Aja,
						Av,
						Syphon,
						Ndi,
						Bluefish,
						Aircast,

					}
					#endregion
				}
				#endregion
			}
			public partial interface IVideoProperties: IEntity, IDisposable {
				IObservableProperty<double> FrameRate { get; }
				IObservableProperty<IMedia.Types.IVideoProperties.Types.FieldType> FieldType { get; }
				IObservableProperty<double> ThumbnailPosition { get; }
				IObservableProperty<IMedia.Types.IVideoProperties.Types.EndBehavior> EndBehavior { get; }
				IObservableProperty<bool> SoftLoop { get; }
				IObservableProperty<double> SoftLoopDuration { get; }
				IObservableProperty<IMedia.Types.IVideoProperties.Types.HardwareDecodingType> HardwareDecoding { get; }
				#region Types
				public partial class Types
				{
					/// <summary>
					/// Stop is 0, so an unset value reads as Stop.
					/// </summary>
					public enum EndBehavior
					{
						Stop,
						StopOnBlack,
						StopOnClear,
						FadeToBlack,
						FadeToClear,

					}
					/// <summary>
					/// Unknown is 0, so an unset value reads as Unknown.
					/// </summary>
					public enum FieldType
					{
						Unknown,
						Progressive,
						InterlacedUpperFirst,
						InterlacedLowerFirst,
						
					}
					public enum HardwareDecodingType
					{
						Automatic,
						/// <summary>
						/// Automatic is 0 and Disabled is pinned to 2; the gap at 1 must stay free
						/// so stored values keep their meaning.
						/// </summary>
						Disabled = 2,
						
					}
				}
				#endregion
			}
			public partial interface ITypeProperties: IEntity, IDisposable {
				#region AudioLike
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
				internal class Audio : IMedia.Types.ITypeProperties.IAudio, IInternalEntity, IObservableProperty<IMedia.Types.IAudioTypeProperties>, IDiffReceiver, IReceiveMapUpdates
				{
					private LoroMap _map;
					public LoroMap LoroMap => _map;
					public void UpdateMap(LoroMap value) {
						_map = value;
						_Audio_.UpdateMap(_map);
					}
					public void UpdateMapOnInternalMapUpdate(LoroMap value) {
						_map = value;
						_Audio_.UpdateMapOnInternalMapUpdate(_map);
					}
					private ComplexObservableProperty<IMedia.Types.IAudioTypeProperties> _Audio_;
					/// <summary>
					/// Writes the tag before the constructor runs, so a freshly made variant is
					/// already discoverable by TypePropertiesFactory.CreateInstance; without it the
					/// map would read back as null.
					/// </summary>
					private static LoroMap InitializeMap() {
						LoroMap map = new LoroMap();
						map.Insert("__tag", "audio__4".ToLoroValueLike());
						return map;
					}
					public Audio() :
							this(InitializeMap()) {
					}
					public Audio(LoroMap values) {
						_map = values;
						// The inner property is stored under the same key as the tag value, so tag
						// and payload key change together; renaming one without the other breaks
						// reading existing documents.
						_Audio_ = new ComplexObservableProperty<IMedia.Types.IAudioTypeProperties>("audio__4", LoroMap, new EntityFactory());
					}
				
					public void Dispose() {
						_Audio_.Dispose();
						LoroMap.Dispose();
					}

					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
						_Audio_.OnDiff(path, diff);
					}
					/// <summary>
					/// Unlike the entity classes, a variant keeps no disposables of its own and
					/// forwards them to the current inner value, so they are released with that
					/// value rather than with this wrapper.
					/// </summary>
					public void RegisterLinkedDisposable(IDisposable disposable) {
						_Audio_.Value.RegisterLinkedDisposable(disposable);
					}
					/// <summary>
					/// Change and value streams come straight from the inner property; the variant
					/// adds no events of its own.
					/// </summary>
					public IObservable<System.Reactive.Unit> WhenChangeHappens => _Audio_.WhenChangeHappens;
					public IObservable<IAudioTypeProperties> WhenValueChanges => _Audio_.WhenValueChanges;
					public IAudioTypeProperties Value => _Audio_.Value;
					public void Set(IAudioTypeProperties value) => _Audio_.Set(value);
				}
#endif
				#endregion
				#region ImageLike
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
				internal class Image : IMedia.Types.ITypeProperties.IImage, IInternalEntity, IObservableProperty<IMedia.Types.IImageTypeProperties>, IDiffReceiver, IReceiveMapUpdates
				{
					private LoroMap _map;
					public LoroMap LoroMap => _map;
					public void UpdateMap(LoroMap value) {
						_map = value;
						_Image_.UpdateMap(_map);
					}
					public void UpdateMapOnInternalMapUpdate(LoroMap value) {
						_map = value;
						_Image_.UpdateMapOnInternalMapUpdate(_map);
					}
					private ComplexObservableProperty<IMedia.Types.IImageTypeProperties> _Image_;
					/// <summary>
					/// Same tag-first rule as the Audio variant, with "image__5" matching the
					/// factory's case.
					/// </summary>
					private static LoroMap InitializeMap() {
						LoroMap map = new LoroMap();
						map.Insert("__tag", "image__5".ToLoroValueLike());
						return map;
					}
					public Image() :
							this(InitializeMap()) {
					}
					public Image(LoroMap values) {
						_map = values;
						_Image_ = new ComplexObservableProperty<IMedia.Types.IImageTypeProperties>("image__5", LoroMap, new EntityFactory());
					}
				
					public void Dispose() {
						_Image_.Dispose();
						LoroMap.Dispose();
					}

					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
						_Image_.OnDiff(path, diff);
					}
					/// <summary>
					/// Forwards to the current inner value, so a disposable registered here goes
					/// with that value.
					/// </summary>
					public void RegisterLinkedDisposable(IDisposable disposable) {
						_Image_.Value.RegisterLinkedDisposable(disposable);
					}
					public IObservable<System.Reactive.Unit> WhenChangeHappens => _Image_.WhenChangeHappens;
					public IObservable<IImageTypeProperties> WhenValueChanges => _Image_.WhenValueChanges;
					public IImageTypeProperties Value => _Image_.Value;
					public void Set(IImageTypeProperties value) => _Image_.Set(value);
				}
#endif
				#endregion
				#region VideoLike
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
				internal class Video : IMedia.Types.ITypeProperties.IVideo, IInternalEntity, IObservableProperty<IMedia.Types.IVideoTypeProperties>, IDiffReceiver, IReceiveMapUpdates
				{
					private LoroMap _map;
					public LoroMap LoroMap => _map;
					public void UpdateMap(LoroMap value) {
						_map = value;
						_Video_.UpdateMap(_map);
					}
					public void UpdateMapOnInternalMapUpdate(LoroMap value) {
						_map = value;
						_Video_.UpdateMapOnInternalMapUpdate(_map);
					}
					private ComplexObservableProperty<IMedia.Types.IVideoTypeProperties> _Video_;
					/// <summary>
					/// Same tag-first rule, with "video__6" matching the factory's case.
					/// </summary>
					private static LoroMap InitializeMap() {
						LoroMap map = new LoroMap();
						map.Insert("__tag", "video__6".ToLoroValueLike());
						return map;
					}
					public Video() :
							this(InitializeMap()) {
					}
					public Video(LoroMap values) {
						_map = values;
						_Video_ = new ComplexObservableProperty<IMedia.Types.IVideoTypeProperties>("video__6", LoroMap, new EntityFactory());
					}
				
					public void Dispose() {
						_Video_.Dispose();
						LoroMap.Dispose();
					}

					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
						_Video_.OnDiff(path, diff);
					}
					/// <summary>
					/// Forwards to the current inner value, so a disposable registered here goes
					/// with that value.
					/// </summary>
					public void RegisterLinkedDisposable(IDisposable disposable) {
						_Video_.Value.RegisterLinkedDisposable(disposable);
					}
					public IObservable<System.Reactive.Unit> WhenChangeHappens => _Video_.WhenChangeHappens;
					public IObservable<IVideoTypeProperties> WhenValueChanges => _Video_.WhenValueChanges;
					public IVideoTypeProperties Value => _Video_.Value;
					public void Set(IVideoTypeProperties value) => _Video_.Set(value);
				}
#endif
				#endregion
				#region LiveVideoLike
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
				internal class LiveVideo : IMedia.Types.ITypeProperties.ILiveVideo, IInternalEntity, IObservableProperty<IMedia.Types.ILiveVideoTypeProperties>, IDiffReceiver, IReceiveMapUpdates
				{
					private LoroMap _map;
					public LoroMap LoroMap => _map;
					public void UpdateMap(LoroMap value) {
						_map = value;
						_LiveVideo_.UpdateMap(_map);
					}
					public void UpdateMapOnInternalMapUpdate(LoroMap value) {
						_map = value;
						_LiveVideo_.UpdateMapOnInternalMapUpdate(_map);
					}
					private ComplexObservableProperty<IMedia.Types.ILiveVideoTypeProperties> _LiveVideo_;
					/// <summary>
					/// Same tag-first rule, with "live_video__7" matching the factory's case.
					/// </summary>
					private static LoroMap InitializeMap() {
						LoroMap map = new LoroMap();
						map.Insert("__tag", "live_video__7".ToLoroValueLike());
						return map;
					}
					public LiveVideo() :
							this(InitializeMap()) {
					}
					public LiveVideo(LoroMap values) {
						_map = values;
						_LiveVideo_ = new ComplexObservableProperty<IMedia.Types.ILiveVideoTypeProperties>("live_video__7", LoroMap, new EntityFactory());
					}
				
					public void Dispose() {
						_LiveVideo_.Dispose();
						LoroMap.Dispose();
					}

					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
						_LiveVideo_.OnDiff(path, diff);
					}
					/// <summary>
					/// Forwards to the current inner value, so a disposable registered here goes
					/// with that value.
					/// </summary>
					public void RegisterLinkedDisposable(IDisposable disposable) {
						_LiveVideo_.Value.RegisterLinkedDisposable(disposable);
					}
					public IObservable<System.Reactive.Unit> WhenChangeHappens => _LiveVideo_.WhenChangeHappens;
					public IObservable<ILiveVideoTypeProperties> WhenValueChanges => _LiveVideo_.WhenValueChanges;
					public ILiveVideoTypeProperties Value => _LiveVideo_.Value;
					public void Set(ILiveVideoTypeProperties value) => _LiveVideo_.Set(value);
				}
#endif
				#endregion
				#region WebContent
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IMedia_Generated.cs
				internal class WebContent : IMedia.Types.ITypeProperties.IWebContent, IInternalEntity, IObservableProperty<IMedia.Types.IWebContentTypeProperties>, IDiffReceiver, IReceiveMapUpdates
				{
					private LoroMap _map;
					public LoroMap LoroMap => _map;
					public void UpdateMap(LoroMap value) {
						_map = value;
						_WebContent_.UpdateMap(_map);
					}
					public void UpdateMapOnInternalMapUpdate(LoroMap value) {
						_map = value;
						_WebContent_.UpdateMapOnInternalMapUpdate(_map);
					}
					private ComplexObservableProperty<IMedia.Types.IWebContentTypeProperties> _WebContent_;
					/// <summary>
					/// Same tag-first rule, with "web_content__8" matching the factory's case.
					/// </summary>
					private static LoroMap InitializeMap() {
						LoroMap map = new LoroMap();
						map.Insert("__tag", "web_content__8".ToLoroValueLike());
						return map;
					}
					public WebContent() :
							this(InitializeMap()) {
					}
					public WebContent(LoroMap values) {
						_map = values;
						_WebContent_ = new ComplexObservableProperty<IMedia.Types.IWebContentTypeProperties>("web_content__8", LoroMap, new EntityFactory());
					}
				
					public void Dispose() {
						_WebContent_.Dispose();
						LoroMap.Dispose();
					}

					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
						_WebContent_.OnDiff(path, diff);
					}
					/// <summary>
					/// Forwards to the current inner value, so a disposable registered here goes
					/// with that value.
					/// </summary>
					public void RegisterLinkedDisposable(IDisposable disposable) {
						_WebContent_.Value.RegisterLinkedDisposable(disposable);
					}
					public IObservable<System.Reactive.Unit> WhenChangeHappens => _WebContent_.WhenChangeHappens;
					public IObservable<IWebContentTypeProperties> WhenValueChanges => _WebContent_.WhenValueChanges;
					public IWebContentTypeProperties Value => _WebContent_.Value;
					public void Set(IWebContentTypeProperties value) => _WebContent_.Set(value);
				}
#endif
				#endregion
			}
			public interface IAudioProperties: IEntity, IDisposable {
				IObservableProperty<double> Volume { get; }
				IComplexCollection<IMedia.Types.IAudio.Types.IChannel> AudioChannels { get; }
				IObservableProperty<bool> IsCustomMapping { get; }
			}
			public partial interface IAudioTypeProperties: IEntity, IDisposable {
				IComplexObservableProperty<IMedia.Types.IAudioProperties> Audio { get; }
				IComplexObservableProperty<IMedia.Types.ITransportProperties> Transport { get; }
				IComplexObservableProperty<IFileProperties> File { get; }
			}
			public partial interface IImageTypeProperties: IEntity, IDisposable {
				IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing { get; }
				IComplexObservableProperty<IFileProperties> File { get; }
			}
			public interface ILiveVideoProperties: IEntity, IDisposable {
				IObservableProperty<int> LiveVideoIndex { get; }
			}
			public interface ILiveVideoTypeProperties: IEntity, IDisposable {
				IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing { get; }
				IComplexObservableProperty<IMedia.Types.IAudioProperties> Audio { get; }
				IComplexObservableProperty<IMedia.Types.ILiveVideoProperties> LiveVideo { get; }
			}
			public partial interface IVideoTypeProperties: IEntity, IDisposable {
				IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing { get; }
				IComplexObservableProperty<IMedia.Types.IAudioProperties> Audio { get; }
				IComplexObservableProperty<IMedia.Types.ITransportProperties> Transport { get; }
				IComplexObservableProperty<IMedia.Types.IVideoProperties> Video { get; }
				IComplexObservableProperty<IFileProperties> File { get; }
			}
			public interface IWebContentTypeProperties: IEntity, IDisposable {
				IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing { get; }
				IObservableProperty<Url> Url { get; }
			}
			/// <summary>
			/// MiddleCenter is 0, so an unset value reads as centred; the other members follow by
			/// position.
			/// </summary>
			public enum ScaleAlignment
			{
				MiddleCenter,
				TopLeft,
				TopCenter,
				TopRight,
				MiddleRight,
				BottomRight,
				BottomCenter,
				BottomLeft,
				MiddleLeft,

			}
			/// <summary>
			/// Fit is 0, so an unset value reads as Fit.
			/// </summary>
			public enum ScaleBehavior
			{
				Fit,
				Fill,
				Stretch,
				Custom,

			}
			#endregion
		}
		#endregion
	}
	#endregion
}
