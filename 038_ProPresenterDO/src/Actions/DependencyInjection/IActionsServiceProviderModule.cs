namespace ProPresenter.DO.Actions.DependencyInjection;
using Jab;
using Pro.DO.Triggering;

/// <summary>
/// ServiceProvider module for the action validators and the action binder factory.
/// </summary>
[ServiceProviderModule]
[Singleton<IActionValidator, ActionValidator>]
[Singleton<IPlaylistActionValidatorFactory, PlaylistActionValidatorFactory>]
[Singleton<IActionBinderFactory, ActionBinderFactory>]
public interface IActionsServiceProviderModule
{
}
