/*
 * Toolbar state contract with open, enabled and visibility flags, one writable show-in-toolbar
 * setting, and the transcript it exposes.
 */
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.ProIntelligence
{
    public interface IProIntelligenceToolbarVM : INotifyPropertyChanged
    {
        bool IsOpen { get; }
        bool IsEnabled { get; }
        bool ShowInToolbar { get; set; }
        bool IsToolbarVisible { get; }
        IProIntelligenceTranscriptVM Transcript { get; }
    }
}
