/*
 * Defines an action that clears one output layer, chosen by a ClearType, and keeps that choice in
 * step with two other forms: the entity model through a two-way binder, and the protobuf Action
 * record through Serialize and Deserialize. The localized default name is also derived from the
 * ClearType. The conversions themselves live in ClearTypeExtensions, where ClearType.Announcement
 * travels as layer All plus an Announcement content destination.
 */
using ProPresenter.DO.Presentation;
using Pro.DO.Triggering;
using Pro.Common.Dispatcher;
using Pro.Common.MessageService;
using Pro.Common.ObjectBinding;
using Pro.Common.Reflection;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Application;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using IAction = Pro.DO.Triggering.IAction;

namespace ProPresenter.DO.Actions;

public class ClearAction : ActionBase, IScrimSource
{
	private ClearType _clearType;

	public static IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, ClearAction left, Pro.Entity.IAction right)
	{
		// Runs before the binder is built, giving ActionShape a factory for the IClear type data
		// that ClearData later looks up on the entity.
		ActionShape.Seed<Pro.Entity.IAction.Types.IActionTypeData.IClear>(right, () => entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.IClear>());

		var binder = new ObjectBinder<ActionBase, Pro.Entity.IAction>(left, right);

		// A change on either side writes the other; when the entity's type data is not the Clear
		// case, ClearData yields null and both side effects do nothing.
		binder.Bind(leftToRightSelector: l => l.WhenPropertyChanges(nameof(left.ClearType)),
			rightToLeftSelector: r => r.ActionTypeData.WhenCaseChanges(m => (m as Pro.Entity.IAction.Types.IActionTypeData.IClear)?.WhenValueChanges),
			sideEffectLeftToRight: (l, r) => ClearData(r)?.Set(value: left.ClearType.ToEntityClearType()),
			sideEffectRightToLeft: (r, l) =>
						 {
							 var clearData = ClearData(r);
							 if (clearData != null)
								 left.ClearType = clearData.Value.ToClearType();
						 },
			scheduler: null,
			uiScheduler: null);

		return left.Bind(scheduler, entityFactory, right, binder);
	}

	private static Pro.Entity.IAction.Types.IActionTypeData.IClear? ClearData(Pro.Entity.IAction action) => (action.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.IClear);

	public override ActionType ActionType => ActionType.Clear;

	public ClearType ClearType
	{
		get => _clearType;
		private set => SetValue(nameof(ClearType), ref _clearType, value);
	}

	public ScrimPosition Position => ScrimPosition.TopLeft;

	public DisplayMode DisplayMode => DisplayMode.Label;

	public bool IsEditable => false;

	public ListViewType ListViewType => ListViewType.Content;

	protected override string DefaultName => LocalizedStrings.Get(this.ClearType);

	public TimelineItemType TimelineItemType => TimelineItemType.Actions;

	public ClearAction(ClearType clearType)
	{
		Name = LocalizedStrings.Get(clearType);

		// Name is taken from the requested type before ClearType is assigned; the parameterless
		// constructor below uses All.
		ClearType = clearType;
	}

	public ClearAction()
		: this(clearType: ClearType.All)
	{
	}

	public override IAction Clone() => CopyProperties(new ClearAction(ClearType));

	public override void Deserialize(Action data, ApplicationData applicationData)
	{
		base.Deserialize(data: data, applicationData: applicationData);

		if (data.Clear is { })
		{
			// Example: Announcement was saved as layer All with destination Announcement; the
			// layer alone reads back as All, so the destination check restores Announcement.
			ClearType = data.Clear.TargetLayer.ToClearType();
			if (data.Clear.ContentDestination == Action.Types.ContentDestination.Announcement)
			{
				ClearType = ClearType.Announcement;
			}
		}
	}

	public override Action Serialize()
	{
		var action = base.Serialize();
		// The out parameter gives Stage for every type except Announcement, so both fields come
		// from the one call.
		action.Clear = new Action.Types.ClearType
		{
			TargetLayer = ClearType.ToProtoClearTargetLayer(out var destination), ContentDestination = destination
		};
		return action;
	}
}
