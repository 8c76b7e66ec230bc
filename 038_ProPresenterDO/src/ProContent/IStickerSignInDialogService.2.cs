namespace ProPresenter.DO.ProContent;

/// <summary>
/// Informs users who are not signed in that stickers require a ProContent sign-in.
/// </summary>
public interface IStickerSignInDialogService
{
    // Shows sign in required for stickers functionality info for not logged in user in a non-blocking way.
    void ShowSignInRequired();
}
