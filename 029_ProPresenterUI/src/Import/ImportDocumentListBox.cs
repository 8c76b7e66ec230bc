using System.Windows.Controls;

namespace ProPresenter.UI.Import;

/// <summary>
/// The list of documents in the import window.
/// </summary>
public class ImportDocumentListBox : ListBox
{
}
