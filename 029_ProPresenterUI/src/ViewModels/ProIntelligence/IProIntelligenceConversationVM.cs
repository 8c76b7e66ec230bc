/*
 * Read-only conversation summary for a list: busy, attention and current flags, title and update
 * text, with change notification.
 */
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.ProIntelligence
{
    public interface IProIntelligenceConversationVM : INotifyPropertyChanged
    {
        bool Busy { get; }
        bool NeedsYou { get; }
        bool IsCurrent { get; }
        string Title { get; }
        string UpdatedAtText { get; }
    }
}
