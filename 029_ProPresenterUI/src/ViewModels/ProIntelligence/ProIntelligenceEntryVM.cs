/*
 * Two read-only contracts. An entry in a transcript has a kind, turn, text, status, error flag,
 * approval and undo abilities, and a list of items. Each item carries a title, description,
 * status, optional error and risk. StepsExpanded is the only writable member. Only entries raise
 * change notifications.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.ProIntelligence
{
    public interface IProIntelligenceEntryItemVM
    {
        string Title { get; }
        string Description { get; }
        string Status { get; }
        string StatusText { get; }
        string? Error { get; }
        string? Risk { get; }
        string RiskTitle { get; }
    }

    public interface IProIntelligenceEntryVM : INotifyPropertyChanged
    {
        string Title { get; }
        string Kind { get; }
        long? Turn { get; }
        string? NoticeAction { get; }
        bool StepsExpanded { get; set; }
        string Text { get; }
        bool IsError { get; }
        string? Status { get; }
        string StatusText { get; }
        IReadOnlyList<IProIntelligenceEntryItemVM> Items { get; }
        bool CanApprove { get; }
        bool IsDefaultApproval { get; }
        bool CanUndo { get; }
    }
}
