/*
 * Macro whose actions pass through an IActionGateway, which decides what may be added and is told
 * of each insertion and removal.
 */
namespace ProPresenter.DO.Macros;

using System.Diagnostics.CodeAnalysis;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using Pro.Common.Components.Reversibility;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.Serialization;

public class ProPresenterMacro : Macro, IActionRepository, ITriggerable {
	private readonly IActionGateway _validator;

	IEnumerable<IAction> IActionRepository.Actions => this.Actions;

	public ProPresenterMacro(UndoStack? undoStack = null, IActionGateway? actionValidator = null) : base(undoStack) {
		_validator = actionValidator ?? new ActionGateway(Actions);
	}

	public bool CanAddAction([NotNullWhen(true)] object? data) => data != null && CanReplace(data) && _validator.CanAddAction(data);
	/// <summary>
	/// Rejects a MacroAction whose MacroID is this macro's own ID, so a macro cannot refer to
	/// itself; any other data passes.
	/// </summary>
	public bool CanReplace(object data) => data is not MacroAction m || m.MacroID != ID;

	public override IMacro Clone() => CopyProperties(new ProPresenterMacro());
	/// <summary>
	/// Clone copies properties into a fresh instance, and this variant also copies ID so the copy
	/// keeps this macro's identity.
	/// </summary>
	public Macro CloneWithID() {
		ProPresenterMacro clone = (ProPresenterMacro)Clone();
		clone.ID = ID;
		return clone;
	}
	protected override void OnInsertAction(IAction action, bool addMediaReferences = false) {
		// The gateway may name existing actions that the new one displaces, and those are removed
		// through the base class.
		_validator.HandleIncoming(action, out var removals);
		base.RemoveActions(removals!);
	}
	protected override void OnRemoveAction(IAction action) {
		if (action is MediaAction mediaAction)
			if (mediaAction.Media is ITrackedMedia media)
				media.RemoveFromMediaService(false);
		_validator.HandleOutgoing(action);
	}
	internal void SetTriggerOnstartup(bool triggerOnStartup) => base.TriggerOnStartup = triggerOnStartup;
	public bool CanAssign(object? data, IAction action) => this.CanAssignData(data, action);
}
