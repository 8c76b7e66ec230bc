using System.Windows.Media;

namespace ProPresenter.Registration.Services;

/// <summary>
/// The signed-in user's avatar, or the signed-in/signed-out icon, pushed on every change.
/// </summary>
public interface IUserAvatarProvider : IObservable<ImageSource>, IAsyncDisposable
{
}
