/*
 * Links an element's fill to an output screen, held both as a live ScreenArrangementBase reference
 * and as a cached ID and name. Setting Screen refreshes the cached ID and name, moves the
 * PropertyChanged subscription so that renaming the screen refreshes DisplayText, and commits an
 * undo action. The entity binder exchanges only the cached ID and name. Deserialize resolves a
 * screen from the candidates by ID first, then by name. Render equality, hashing and serialization
 * all use the cached values, not the reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using System.Resources;
using System.Text.Json.Serialization;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Slide.Custom.Elements;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using IOutputScreenEntity = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Links;

public class OutputScreenLinkedObject : LinkedFillObjectBase
{
	public override LinkedFillType LinkedFillType => LinkedFillType.PreviewScreen;
	
	/// <summary>
	/// Falls back to the cached name when no screen reference is resolved, for example when no
	/// candidate matched during deserialization.
	/// </summary>
	public override string DisplayText => $"{LocalizedStrings.Get(LinkedFillType)} - {Screen?.Name ?? _screenName}";
	
	private Guid? _screenID;
	/// <summary>
	/// The cached ID wins over the reference's ID. The Screen setter keeps the two equal, but the
	/// binder can change the cached value on its own.
	/// </summary>
	public Guid? ScreenID => _screenID ?? Screen?.ID;
	
	private string? _screenName;
	public string? ScreenName => _screenName ?? Screen?.Name;

	private ScreenArrangementBase? _screen;
	public ScreenArrangementBase? Screen
	{
		get => _screen;
		set
		{
			// Equality checked here to avoid dirty pipe txn for no change
			if (_screen == value) return;
			// The cached values are refreshed before SetValue runs, and assigning null clears
			// both.
			_screenID = value?.ID;
			_screenName = value?.Name;
			SetValue(nameof(Screen), ref _screen, value, (o, n) =>
			{
				// Dropping the handler on the old screen stops a rename of a replaced screen from
				// raising DisplayText changes here.
				if (o != null) o.PropertyChanged -= Screen_PropertyChanged;
				if (n != null) n.PropertyChanged += Screen_PropertyChanged;
				UndoStack?.Commit(UndoActionTypes.LinkScreen.ToAction(), this, nameof(Screen), o, n);
			});
		}
	}
	
	public static ObjectBinder<OutputScreenLinkedObject, IOutputScreenEntity> CreateBinder(OutputScreenLinkedObject left, IOutputScreenEntity right)
	{
		var binder = new ObjectBinder<OutputScreenLinkedObject, IOutputScreenEntity>(left, right);
		// Not reversible as screen reference is replaced with just matching the id, then just the name
		binder.Bind(l => l.WhenPropertyChanges(nameof(Screen)), r => r.ScreenId.WhenValueChanges.ToUnit().Merge(r.ScreenName.WhenValueChanges.ToUnit()),
			(l, r) =>
			{
				r.ScreenId.Set(l.ScreenID);
				r.ScreenName.Set(l.ScreenName);
			}, (r, l) =>
			{
				// Updates only the cached fields. The Screen reference is left as it was, and no
				// undo entry or property change is raised here.
				l._screenID = r.ScreenId.ToGuidOrEmpty();
				l._screenName = r.ScreenName.Value;
			});
		return binder;
	}

	/// <summary>
	/// Runs the public constructor first, which sets Screen and its cached values, then overrides
	/// them. The ID comes from the screen when there is one, otherwise from screenID. The name
	/// comes from the screen unless that name is null, in which case screenName is used.
	/// </summary>
	private OutputScreenLinkedObject(ScreenArrangementBase? screen, Guid? screenID, string? screenName)
		: this(screen)
	{
		_screenID = screen != null ? screen.ID : screenID;
		_screenName = screen?.Name ?? screenName;
	}
	
	public OutputScreenLinkedObject(ScreenArrangementBase? screen)
	{
		// The initial assignment runs inside an ignore context, so building the object records no
		// undo action.
		using (UndoStack?.StartIgnoreContext())
		{
			Screen = screen;
		}
	}

	private void Screen_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(Screen.Name))
		{
			OnPropertyChanged(nameof(DisplayText));
		}
	}

	/// <summary>
	/// Compares the cached ID, then the cached name. Links with different Screen references but
	/// equal cached values count as equal.
	/// </summary>
	public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
	{
		if (other is OutputScreenLinkedObject linkedOutputScreen)
		{
			if (_screenID == linkedOutputScreen._screenID)
			{
				return _screenName == linkedOutputScreen._screenName;
			}
		}

		return false;
	}

	public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(_screenID, _screenName);

	/// <summary>
	/// The fill carries nothing from the link data.
	/// </summary>
	public override IFill? GetFill(ILinkData? linkData) => new Custom.Elements.Fills.OutputScreenFill();

	public override ILinkedFillObject Clone() => new OutputScreenLinkedObject(Screen, _screenID, _screenName);

	public override void Serialize(RVProtoData.Slide.Types.Element.Types.DataLink dataLink)
	{
		dataLink.OutputScreen = new RVProtoData.Slide.Types.Element.Types.DataLink.Types.OutputScreen
		{
			ScreenId = _screenID?.ToUUID(),
			ScreenName = _screenName ?? string.Empty
		};
	}
	
	internal static ILinkedFillObject? Deserialize(OutputScreen? outputScreen, IEnumerable<ScreenArrangementBase> otherScreens)
	{
		// A null outputScreen gives a null ID, name and screen, but a link object is still
		// returned. If the ID matches no candidate but the name "Main" does, that screen is
		// chosen, and the private constructor then takes its ID over the stored one.
		var screenID = outputScreen?.ScreenId.ToGuid();
		var screenName = outputScreen?.ScreenName;
		var screen = outputScreen == null ? null :
			otherScreens.FirstOrDefault(s => s.ID == screenID) ??
			otherScreens.FirstOrDefault(s => s.Name == screenName);
		return new OutputScreenLinkedObject(screen, screenID, screenName);
	}
}
