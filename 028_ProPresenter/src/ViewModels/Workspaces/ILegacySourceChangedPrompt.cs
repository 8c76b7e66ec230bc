namespace ProPresenter.ViewModels.Workspaces;

/// <summary>What the user chose at the source-changed prompt.</summary>
public enum LegacySourceChangedChoice
{
    UpgradeAgain,
    Keep
}

/// <summary>
/// The "the original file changed" prompt.
/// </summary>
public interface ILegacySourceChangedPrompt
{
    /// <summary>
    /// Returns a name for the earlier upgrade that does not clash with takenNames.
    /// </summary>
    string PreviousUpgradeName(string workspaceName, System.Collections.Generic.IEnumerable<string> takenNames);

    /// <summary>
    /// Null means the user dismissed the prompt without choosing.
    /// </summary>
    LegacySourceChangedChoice? Ask(string sourcePath, string? previousName);

    void ShowKeepFailed();
}
