/*
 * Contract for a presentation header: transitions, a size selector, the current document cue and
 * its action, issue flags for missing fonts and size configuration, chord support, and the active
 * header view. Commands set, remove or customize a slide show, resolve missing fonts and change
 * the output destination.
 */
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface IPresentationHeaderVM : INotifyPropertyChanged
    {
        TransitionHandler TransitionHandler { get; }
        ISizeSelectorVM SizeSelector { get; }
        IDocumentCue? DocumentCue { get; set; }
        IDocumentAction? DocumentAction { get; }
        bool HasMissingFonts { get; }
        bool SizeIsConfigured { get; }
        bool HasAnyIssues { get; }
        bool SupportsChords { get; }
        PresentationHeaderViewType ActiveHeaderView { get; set; }
        /// <summary>
        /// SlideShowDurations is a double array, matching the double parameter of
        /// SetSlideShowCommand.
        /// </summary>
        double[] SlideShowDurations { get; }
        ICommand RemoveSlideShowCommand { get; }
        ICommand<double> SetSlideShowCommand { get; }
        ICommand SetCustomSlideShowCommand { get; }
        ICommand ResolveMissingFontsCommand { get; }
        ICommand<OutputDestination> ChangeOutputDestinationCommand { get; }
    }
}
