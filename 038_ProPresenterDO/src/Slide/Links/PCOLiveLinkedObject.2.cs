/*
 * Links an element's fill to a PCO Live bitmap taken from the link data, configured by a theme and
 * a countdown type. Local edits to either property go through SetValue and commit their own undo
 * action. CreateBinder syncs each property with the entity separately, and values arriving from
 * the entity are applied without an undo entry. Render equality, hashing, cloning and
 * serialization all use both values.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;
using System.Text.Json.Serialization;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Entity;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using IPcoLive = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Links;

public class PCOLiveLinkedObject : LinkedFillObjectBase
{
	public override LinkedFillType LinkedFillType => LinkedFillType.PCOLive;
	
	/// <summary>
	/// The text is fixed and does not reflect Theme or CountdownType.
	/// </summary>
	public override string DisplayText => LocalizedStrings.Get("FILL_LINK_VELREREL_title");
	
	public PCOLiveTheme Theme
	{
		get => _theme;
		// Commits the old and new theme as an undo action when an undo stack is present.
		set => SetValue(nameof(Theme), ref _theme, value, (o, n)=> UndoStack?.Commit(UndoActionTypes.PCOLiveTheme.ToAction(), this, nameof(Theme), o, n));
	}

	private PCOLiveCountdownType _countdownType;
	public PCOLiveCountdownType CountdownType
	{
		get => _countdownType;
		set => SetValue(nameof(CountdownType), ref _countdownType, value, (o, n) => UndoStack?.Commit(UndoActionTypes.PCOLiveCountdownType.ToAction(), this, nameof(CountdownType), o, n));
	}
	
	public static ObjectBinder<PCOLiveLinkedObject, IPcoLive> CreateBinder(PCOLiveLinkedObject left, IPcoLive right)
	{
		var binder = new ObjectBinder<PCOLiveLinkedObject, IPcoLive>(left, right);
		// Entity-to-object updates call SetValue with no callback, so they commit nothing to the
		// undo stack.
		binder.Bind(l => l.WhenPropertyChanges(nameof(CountdownType)), r => r.CountdownType.WhenValueChanges,
			(l, r) => r.CountdownType.Set(l.CountdownType.ToEntityPCOLiveCountdownType()),
			(r, l) => l.SetValue(nameof(CountdownType), ref l._countdownType, r.CountdownType.Value.ToPCOLiveCountdownType()));
		binder.Bind(l => l.WhenPropertyChanges(nameof(Theme)), r => r.Theme.WhenValueChanges,
			(l, r) => r.Theme.Set(l.Theme.ToEntityPCOLiveTheme()),
			(r, l) => l.SetValue(nameof(Theme), ref l._theme, r.Theme.Value.ToPCOLiveTheme()));
		return binder;
	}

	/// <summary>
	/// The Dark initializer is always replaced, because every constructor assigns _theme.
	/// </summary>
	private PCOLiveTheme _theme = PCOLiveTheme.Dark;

	/// <summary>
	/// The defaults are the Light theme and a countdown of the full item length.
	/// </summary>
	public PCOLiveLinkedObject() : this(PCOLiveTheme.Light, PCOLiveCountdownType.FullItemLength) {}

	public PCOLiveLinkedObject(PCOLiveTheme theme, PCOLiveCountdownType countdownType)
	{
		_theme = theme;
		_countdownType = countdownType;
	}

	public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other) =>
		other is PCOLiveLinkedObject pcoLiveObj && _theme == pcoLiveObj._theme && _countdownType == pcoLiveObj._countdownType;

	public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(_theme, _countdownType);
	
	/// <summary>
	/// Returns null rather than a fill when the link data, its PCO Live information or the bitmap
	/// is missing.
	/// </summary>
	public override IFill? GetFill(ILinkData? linkData) => linkData?.PCOLiveInformation?.Bitmap != null
		? new Custom.Elements.Fills.BitmapFill(linkData.PCOLiveInformation.Bitmap)
		: null;

	public override ILinkedFillObject Clone() => new PCOLiveLinkedObject(Theme, CountdownType);
	
	public override void Serialize(RVProtoData.Slide.Types.Element.Types.DataLink dataLink) =>
		dataLink.PcoLive = new RVProtoData.Slide.Types.Element.Types.DataLink.Types.PCOLive() {
			CountdownType = CountdownType.ToProtoPCOLiveCountdownType(),
			Theme = Theme.ToProtoPCOLiveTheme()
		};
	
	/// <summary>
	/// Arguments pass the theme first and the countdown type second, matching the constructor's
	/// order.
	/// </summary>
	internal static PCOLiveLinkedObject Deserialize(PCOLive protoPCOLive) =>
		new(protoPCOLive.Theme.ToPCOLiveTheme(), protoPCOLive.CountdownType.ToPCOLiveCountdownType());
}
