namespace Pro.UI.Factories.LoginDialog;

/// <summary>
/// A browser login window: shown modally, it ends on the address that passed the login check.
/// </summary>
public interface ILoginDialog
{
    string FinalLoginUrl { get; }

    bool? ShowDialog();
}
