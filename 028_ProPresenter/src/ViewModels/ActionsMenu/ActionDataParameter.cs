using Pro.DO.Triggering;

namespace ProPresenter.ViewModels.ActionsMenu;

/// <summary>
/// The action and the data that AssignActionDataCommand assigns to it.
/// </summary>
public record ActionDataParameter(ActionBase Action, object Data);
