using System.Windows.Controls;

namespace ProPresenter.UI.ProIntelligence;

/// <summary>
/// The assistant's icon inside a button of ProIntelligenceWindow (its history button).
/// </summary>
public class ProIntelligenceIconView : UserControl
{
}
