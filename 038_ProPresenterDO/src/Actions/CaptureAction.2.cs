/*
 * Holds one capture (start or stop) that a factory builds, and keeps it in step with undo, change
 * notifications, serialization and the entity model. CreateBinder syncs the Capture property with
 * the entity's capture case in both directions. Each sync builds a nested start or stop binder and
 * ties it to the entity value it was made for. Setting CaptureType, deserializing or SetIdentifier
 * each replace the capture through the Capture setter. That setter runs OnCaptureChanged, which
 * detaches the old capture and hooks up the new one.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Google.Protobuf.WellKnownTypes;
using Newtonsoft.Json;
using Pro.Common.Components.Reversibility;
using Pro.Common.Diagnostics;
using Pro.Common.Dispatcher;
using Pro.Common.Extensions;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Application;
using Pro.DO.Presentation.Slide;
using Pro.DO.Serialization;
using Pro.DO.Serialization.Importing.Filters;
using Pro.DO.Shims.Text;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.EntityProperties;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Localization;
using Pro.Search.Titles;
using Pro.Text;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Localization;
using ProPresenter.DO.Text.Xml.Reading;
using ProPresenter.DO.Title;
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.Http;
using System.Reflection.Metadata;
using System.Text.RegularExpressions;
using IAction = Pro.DO.Triggering.IAction;

namespace ProPresenter.DO.Actions;

public class CaptureAction : ActionBase, IScrimSource, IActionDataIdentifier
{
	/// <summary>
	/// Never null after construction, because the constructor always assigns it through the Capture
	/// setter.
	/// </summary>
	private ICapture _capture;
	private readonly ICaptureFactory _captureFactory;

	public static IReadOnlyObjectBinder<IAction, global::Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, CaptureAction left, global::Pro.Entity.IAction right)
	{
		// Forces the entity into the capture case before binding. Otherwise CaptureData returns
		// null and both sync directions do nothing.
		if (right.ActionTypeData.Value is not global::Pro.Entity.IAction.Types.IActionTypeData.ICapture)
		{
			right.ActionTypeData.Set(entityFactory.Create<global::Pro.Entity.IAction.Types.IActionTypeData.ICapture>());
		}

		IReadOnlyObjectBinder<IAction, global::Pro.Entity.IAction> binder = new ObjectBinder<CaptureAction, global::Pro.Entity.IAction>(left, right)
			.Bind(l => l.WhenPropertyChanges(nameof(Capture)),
				r => r.ActionTypeData.WhenCaseChanges(d => (d as global::Pro.Entity.IAction.Types.IActionTypeData.ICapture)?.Value.CaptureAction.WhenValueChanges),
				(l, action) =>
				{
					global::Pro.Entity.IAction.Types.ICaptureType captureData = CaptureData(action);
					if (captureData is null)
					{
						return;
					}

					// Each left-to-right sync puts a fresh entity start or stop into the case. A
					// new nested binder copies the current capture's values into it. That binder
					// is then registered on the entity value it writes to.
					if (l.Capture is CaptureStart captureStart)
					{
						global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart entityStart = entityFactory.Create<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart>();
						captureData.CaptureAction.Set(entityStart);
						IReadOnlyObjectBinder<CaptureStart, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart> startBinder = CreateCaptureStartBinder(scheduler, entityFactory, captureStart, entityStart);
						startBinder.InitializeRightFromLeft();
						entityStart.Value.RegisterLinkedDisposable(startBinder);
					}
					else if (l.Capture is CaptureStop captureStop)
					{
						global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop entityStop = entityFactory.Create<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop>();
						captureData.CaptureAction.Set(entityStop);
						IReadOnlyObjectBinder<CaptureStop, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop> stopBinder = CreateCaptureStopBinder(captureStop, entityStop);
						stopBinder.InitializeRightFromLeft();
						entityStop.Value.RegisterLinkedDisposable(stopBinder);
					}
				},
				(action, l) =>
				{
					global::Pro.Entity.IAction.Types.ICaptureType captureData = CaptureData(action);
					if (captureData is null)
					{
						return;
					}

					// Right-to-left asks the factory for a new capture of the matching type. If
					// the factory returns some other capture class, the action keeps its current
					// capture.
					if (captureData.CaptureAction.Value is global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart start)
					{
						if (l._captureFactory.Create(CaptureType.Start) is CaptureStart captureStart)
						{
							// Assigning Capture first runs OnCaptureChanged, which hooks up events
							// and the undo stack. Only then does the nested binder copy the
							// entity's values into the new capture.
							l.Capture = captureStart;
							IReadOnlyObjectBinder<CaptureStart, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart> startBinder = CreateCaptureStartBinder(scheduler, entityFactory, captureStart, start);
							startBinder.InitializeLeftFromRight();
							start.Value.RegisterLinkedDisposable(startBinder);
						}
					}
					else if (captureData.CaptureAction.Value is global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop stop)
					{
						if (l._captureFactory.Create(CaptureType.Stop) is CaptureStop captureStop)
						{
							l.Capture = captureStop;
							IReadOnlyObjectBinder<CaptureStop, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop> stopBinder = CreateCaptureStopBinder(captureStop, stop);
							stopBinder.InitializeLeftFromRight();
							stop.Value.RegisterLinkedDisposable(stopBinder);
						}
					}
				});
		return left.Bind(scheduler, entityFactory, right, binder);
	}

	private static ObjectBinder<CaptureStart, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart> CreateCaptureStartBinder(IUiScheduler scheduler,
		IEntityFactory entityFactory,
		CaptureStart captureStart,
		global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart entityStart)
	{
		ObjectBinder<CaptureStart, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart> startBinder =
			new ObjectBinder<CaptureStart, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStart>(captureStart, entityStart)
				.Bind(l => l.WhenPropertyChanges(nameof(CaptureStart.PresetIdentifier)),
					r => r.Value.PresetIdentification.WhenAnyValueChanges,
					(l, r) =>
					{
						// An empty identifier clears the entity's preset to null instead of
						// writing empty fields.
						if (l.PresetIdentifier == Identifier.Empty)
						{
							r.Value.PresetIdentification.Set(null);
							return;
						}

						// Reuses an existing element, so only its uuid and name are overwritten.
						ICollectionElementType e = r.Value.PresetIdentification.Value;
						if (e is null)
						{
							e = entityFactory.Create<ICollectionElementType>();
							r.Value.PresetIdentification.Set(e);
						}

						e.ParameterUuid.Set(l.PresetIdentifier.ID);
						e.ParameterName.Set(l.PresetIdentifier.Name);
					}, (r, l) =>
					{
						ICollectionElementType e = r.Value.PresetIdentification.Value;
						// Values coming from the entity are applied inside an ignore context, so
						// they create no undo entries.
						using (l.UndoStack.StartIgnoreContext())
						{
							l.PresetIdentifier = new Identifier(e?.ParameterUuid.Value ?? Guid.Empty, e?.ParameterName.Value ?? string.Empty);
						}
					},
					scheduler.Scheduler);
		// Unlike the stop binder, this one is given the UI scheduler for its callbacks.
		return startBinder;
	}

	private static ObjectBinder<CaptureStop, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop> CreateCaptureStopBinder(CaptureStop captureStop, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop entityStop)
	{
		ObjectBinder<CaptureStop, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop> stopBinder =
			new ObjectBinder<CaptureStop, global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction.IStop>(captureStop, entityStop)
				.Bind(l => l.WhenPropertyChanges(nameof(CaptureStop.ShowAlertBeforeStopping)), r => r.Value.ShowsAlertBeforeStopping.WhenValueChanges,
					(l, r) => r.Value.ShowsAlertBeforeStopping.Set(l.ShowAlertBeforeStopping),
					(r, l) => { using (l.UndoStack.StartIgnoreContext()) { l.ShowAlertBeforeStopping = r.Value.ShowsAlertBeforeStopping.Value; } });
		return stopBinder;
	}

	private static global::Pro.Entity.IAction.Types.ICaptureType CaptureData(global::Pro.Entity.IAction action)
	{
		// Returns null whenever the action's type data is not the capture case.
		return (action.ActionTypeData.Value as global::Pro.Entity.IAction.Types.IActionTypeData.ICapture)?.Value;
	}

	public override ActionType ActionType => ActionType.Capture;
	public CaptureType CaptureType
	{
		get => _capture.CaptureType;
		set
		{
			// The old value must be read before the capture is replaced, since the getter reads
			// from _capture. Setting the same type still builds a new capture and commits an undo
			// entry.
			CaptureType oldValue = CaptureType;
			Capture = _captureFactory.Create(value);
			OnPropertyChanged();
			OnPropertyChanged(nameof(IsValid));
			// Name changes too, because DefaultName is the localized capture type and renaming is
			// disabled.
			OnPropertyChanged(nameof(Name));
			UndoStack?.Commit(UndoActionTypes.ActionCaptureType.ToAction(), this, nameof(CaptureType), oldValue, value);
		}
	}

	protected override string DefaultName => LocalizedStrings.Get<CaptureType>(CaptureType);
	protected override bool CanRename => false;
	public ICapture Capture
	{
		get => _capture;
		// Marks the setter as always assigning _capture, so the constructor satisfies the non-null
		// field through this property.
		[MemberNotNull(nameof(_capture))]
		private set => SetValue(nameof(Capture), ref _capture, value, OnCaptureChanged);
	}

	/// <summary>
	/// The constructor links the capture's IsValid to this one, so changes to it are raised on the
	/// action too.
	/// </summary>
	public override bool IsValid => Capture.IsValid;

#region IScrimSource

	public ScrimPosition Position => ScrimPosition.TopLeft;
	public DisplayMode DisplayMode => DisplayMode.Label;
	public bool IsEditable => true;
	public ListViewType ListViewType => ListViewType.Content;

#endregion

	/// <summary>
	/// Builds the default factory from the given services.
	/// </summary>
	public CaptureAction(ICaptureSettingsDocument captureSettingsDocument, IResiService resiService, ICaptureValidator captureValidator)
		: this((ICaptureFactory)new CaptureFactory(captureSettingsDocument, resiService, captureValidator))
	{
	}

	public CaptureAction(ICaptureFactory captureFactory)
	{
		_captureFactory = captureFactory;

		LinkProperties(nameof(IsValid), nameof(Capture.IsValid));

		// Every new action starts as a start capture.
		Capture = _captureFactory.Create(CaptureType.Start);
	}

	public override IAction Clone()
	{
		// Setting CaptureType replaces the constructor's start capture with a fresh one of the
		// source's type. This must happen before Capture.CopyProperties, which copies onto a
		// capture of the same kind.
		CaptureAction clone = new CaptureAction(_captureFactory) { CaptureType = CaptureType };
		CopyProperties(clone);

		Capture.CopyProperties(clone.Capture);

		return clone;
	}

	public override Pro.SerializationInterop.RVProtoData.Action Serialize()
	{
		var action = base.Serialize();

		// The capture fills in its own message, which is created empty here.
		action.Capture = new Pro.SerializationInterop.RVProtoData.Action.Types.CaptureType();
		Capture.Serialize(action.Capture);

		return action;
	}

	public override void Deserialize(Pro.SerializationInterop.RVProtoData.Action data, ApplicationData applicationData)
	{
		base.Deserialize(data, applicationData);

		// The factory picks the capture type from the data. Going through the setter re-attaches
		// events and the undo stack.
		Capture = _captureFactory.Create(data.Capture);
	}

	protected override void OnUndoStackChanged(UndoStack undoStack)
	{
		// Only the current capture is updated here. Captures set later receive the stack in
		// OnCaptureChanged.
		Capture.UndoStack = undoStack;
	}

	public void SetIdentifier(Guid id, string name)
	{
		// Always switches to a start capture. This replaces the current capture and commits an
		// undo entry even if it was already a start capture, and then the preset is set on the new
		// one.
		CaptureType = ProPresenter.DO.Actions.Capture.CaptureType.Start;
		if (Capture is CaptureStart captureStart)
		{
			captureStart.PresetIdentifier = new Identifier(id, name);
		}
	}

	private void OnCaptureChanged(ICapture o, ICapture n)
	{
		// The old capture is unsubscribed and cleaned up, so it can no longer raise events into
		// this action. The new one is subscribed and given the current undo stack.
		// RaiseLinkedValues forwards its property changes, such as IsValid, to the linked
		// properties on this action.
		OnDataModified();

		if (o is not null)
		{
			o.DataModified -= OnDataModified;
			o.PropertyChanged -= RaiseLinkedValues;
			o.Cleanup();
		}

		if (n is not null)
		{
			n.DataModified += OnDataModified;
			n.PropertyChanged += RaiseLinkedValues;
			n.UndoStack = UndoStack;
		}

		OnPropertyChanged(nameof(CaptureType));
		OnPropertyChanged(nameof(IsValid));
	}
}
