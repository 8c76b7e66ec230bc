/*
 * Drives the build inspector for the selected slide. It holds the slide's build collection,
 * selected elements and builds, builds grouped into nested observable collections, and the
 * build-from points. It also carries build-in, build-out and slide transition handlers, delivery,
 * start mode and delay. Builds are selected either through SelectBuildsCommand with a single build
 * or through SelectBuilds with a sequence.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.UI.Components;
using Pro.Common.Time;
using Pro.DO.Transitions;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IBuildInspectorVM
{
    #region Public Properties

    public CustomSlide SelectedSlide { get; set; }

    public BuildCollection Builds { get; set; }

    public ObservableCollection<SlideElementBase> SelectedElements { get; }

    /// <summary>
    /// A collection of collections, so each inner collection is one group of builds.
    /// </summary>
    public ObservableCollection<ObservableCollection<IBuild>> BuildGroups { get; }

    public ObservableCollection<IBuild> SelectedBuilds { get; }

    public bool ShowBuildFrom { get; }

    public IEnumerable<IBuild> BuildFromPoints { get; }

    /// <summary>
    /// Nullable and read-only: the chosen build-from point among BuildFromPoints, when there is
    /// one.
    /// </summary>
    public IBuild? SelectedBuildFromPoint { get; }

    public bool AnySelectedBuilds { get; }

    public ssAPIOutput OutputController { get; }

    public TransitionHandler BuildInTransitionHandler { get; }

    public TransitionHandler BuildOutTransitionHandler { get; }

    public TransitionHandler SlideTransitionHandler { get; }

    public TransitionParameters? BuildInTransition { get; set; }

    public TransitionParameters? BuildOutTransition { get; set; }

    public RevealType Delivery { get; }

    public bool ShowDelivery { get; }

    public IEnumerable<StartMode> AvailableStartMode { get; }

    public StartMode Start { get; set; }

    public TimeSlice Delay { get; set; }

    /// <summary>
    /// Maps each build to an integer index.
    /// </summary>
    public Dictionary<IBuild, int> BuildIndexMap { get; }

    public bool IsBuild { get; }

    public bool ShowBuildOut { get; }

    public EditMode EditMode { get; set; }

    #endregion

    #region Commands

    public ICommand<IBuild> SelectBuildsCommand { get; }
    public ICommand<StartMode> SelectStartModeCommand { get; }

    public ICommand<IBuild> ChangeRevealFromIndexCommand { get; }

    public ICommand<RevealType> ChangeDeliveryCommand { get; }

    public System.Windows.Input.ICommand DeleteBuildsCommand { get; }
    #endregion

    #region Methods

    void SelectBuilds(IEnumerable<IBuild> builds);
    #endregion
}
