namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// The program's answer to an <see cref="ILinkRequest"/>; each kind is its own class, serialized by
/// <see cref="LinkResponseExtensions.Serialize"/>.
/// </summary>
public interface ILinkResponse
{
}
