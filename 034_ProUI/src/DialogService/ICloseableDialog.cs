namespace Pro.UI.DialogService;

/// <summary>
/// A modal dialog that its view model closes with a result (a Window meets it as it stands).
/// </summary>
public interface ICloseableDialog
{
    bool? DialogResult { get; set; }

    void Close();
}
