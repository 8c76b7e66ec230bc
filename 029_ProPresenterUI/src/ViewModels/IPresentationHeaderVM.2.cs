/*
 * Contract for the presentation header. It holds transition and size-selector helpers, the
 * document cue and action, issue flags, chord support, the active header view, and commands for
 * slide shows, missing fonts and the output destination.
 */
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels
{
    public interface IPresentationHeaderVM : INotifyPropertyChanged
    {
        TransitionHandler TransitionHandler { get; }
        ISizeSelectorVM SizeSelector { get; }

        IDocumentCue DocumentCue { get; set; }
        IDocumentAction DocumentAction { get; }

        bool HasMissingFonts { get; }
        bool SizeIsConfigured { get; }
        bool HasAnyIssues { get; }
        
        bool SupportsChords { get; }

        PresentationHeaderViewType ActiveHeaderView { get; set; }

        double[] SlideShowDurations { get; }
        /// <summary>
        /// System.Windows.Input.ICommand is written in full because this file does not import that
        /// namespace. SetSlideShowCommand takes a double, the same element type as
        /// SlideShowDurations.
        /// </summary>
        System.Windows.Input.ICommand RemoveSlideShowCommand { get; }
        ICommand<double> SetSlideShowCommand { get; }
        System.Windows.Input.ICommand SetCustomSlideShowCommand { get; }
        System.Windows.Input.ICommand ResolveMissingFontsCommand { get; }
        ICommand<DO.OutputDestination> ChangeOutputDestinationCommand { get; }
    }
}
