/*
 * Shows and edits the descriptive details of the active media cue's media. These are type, path,
 * name, file type, duration, pixel size, frame rate, HDR and gamma, and display colour. It also
 * lets a live video input be picked from the available ones. Name is both settable and renamable
 * through RenameMediaCommand, which takes the new name as a string.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.DO;
using Pro.UI.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;

namespace ProPresenter.UI.ViewModels.CueInspector;

public interface IInfoVM : INotifyPropertyChanged
{
    #region Public Properties

    public MediaCue? ActiveMediaCue { get; set; }

    public MediaBase? Media { get; }

    public MediaType MediaType { get; }

    public string? FilePath { get; }

    public string? Name { get; set; }

    public string FileType { get; }

    /// <summary>
    /// Nullable, so media without a duration can report none.
    /// </summary>
    public TimeSlice? Duration { get; }

    public Vector2<int> Size { get; }

    public double FPS { get; }

    public bool IsHdrContent { get; }

    public GammaVariant GammaVariant { get; }

    public ILiveVideoInputCollection AvailableVideoInputs { get; }

    public LiveVideoInput? VideoInput { get; set; }

    public System.Windows.Media.Color DisplayColor { get; set; }


    #endregion

    public ICommand UpdateMediaCommand { get; }

    public ICommand ShowFileCommand { get; }

    public ICommand<string> RenameMediaCommand { get; }

    public ICommand SetToCurrentFrameCommand { get; }

    public ICommand OpenVideoInputSetupCommand { get; }

    /// <summary>
    /// Raised with the live video input whose setup should be opened. It pairs with
    /// OpenVideoInputSetupCommand, which takes no parameter.
    /// </summary>
    public event Action<LiveVideoInput> OpenVideoInputSetup;
}
