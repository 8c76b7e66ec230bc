using System.Windows.Controls;

namespace ProPresenter.UI.Controls;

/// <summary>
/// The document viewer PowerPointImportSelectorContent scrolls its flow document in.
/// </summary>
public class ScrollerDocumentViewer : DocumentViewer
{
}
