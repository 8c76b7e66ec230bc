/*
 * Presents facts about the inspected media, drawn from file metadata first and from the drawing
 * when there is none. It also holds the editable cue name and, for live video, the chosen input
 * and its colour. File media can be relinked through a file dialog or revealed in Explorer. The
 * thumbnail frame is set from the media control view model's playhead. Whenever the cue or its
 * source changes, every property is raised at once.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Input;
using Microsoft.Win32;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.DO;
using Pro.DO.Storage;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.CueInspector;

namespace ProPresenter.ViewModels.CueInspector;

/// <summary>
/// The info tab of the cue inspector: what the inspected media is (file, type, length, size, frame
/// rate, colour), its name, and for live video the input it shows.
/// </summary>
public class InfoVM : NotifyPropertyChangedBase, IInfoVM
{
    private readonly ICIMediaControlVM _mediaControlVM;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly ICoreManager _manager;
    private MediaCue? _activeMediaCue;

    public InfoVM(ICIMediaControlVM mediaControlVM, IImportProcessFactory importProcessFactory, ICoreManager manager)
    {
        _mediaControlVM = mediaControlVM;
        _importProcessFactory = importProcessFactory;
        _manager = manager;
        UpdateMediaCommand = new RelayCommand(UpdateMedia, () => FileMedia != null);
        ShowFileCommand = new RelayCommand(ShowFile, () => File.Exists(FilePath));
        RenameMediaCommand = new RelayCommand<string>(n => Name = n, n => !string.IsNullOrWhiteSpace(n));
        // The thumbnail comes from the media control view model's current time, so the command is
        // enabled for video only.
        SetToCurrentFrameCommand = new RelayCommand(_mediaControlVM.SetToCurrentFrame, () => MediaType == MediaType.Video);
        // The input is handed to whatever handles the event, and the command is disabled when
        // there is no live video input.
        OpenVideoInputSetupCommand = new RelayCommand(() => OpenVideoInputSetup?.Invoke(VideoInput!), () => VideoInput != null);
    }

    private FileMediaBase? FileMedia => Media as FileMediaBase;
    private MediaMetadata? Metadata => FileMedia?.Metadata;
    private LiveVideoMedia? LiveVideo => Media as LiveVideoMedia;

    public MediaCue? ActiveMediaCue
    {
        get => _activeMediaCue;
        // An empty property name tells WPF bindings that every property changed.
        set => SetValue(nameof(ActiveMediaCue), ref _activeMediaCue, value, (_, _) => OnPropertyChanged(string.Empty));
    }

    public MediaBase? Media => _activeMediaCue?.MediaAction?.Media;
    public MediaType MediaType => Media?.MediaType ?? default;
    public string? FilePath => FileMedia?.SourceFile.FullPath;

    public string? Name
    {
        get => _activeMediaCue?.Name;
        set
        {
            // Blank or whitespace names are ignored, which matches RenameMediaCommand's
            // can-execute check.
            if (_activeMediaCue == null || string.IsNullOrWhiteSpace(value)) return;
            _activeMediaCue.Name = value;
            OnPropertyChanged(nameof(Name));
        }
    }

    /// <summary>
    /// Example: a path ending in clip.mov gives "MOV", and media without a file path gives an empty
    /// string.
    /// </summary>
    public string FileType => Path.GetExtension(FilePath ?? string.Empty).TrimStart('.').ToUpperInvariant();
    public TimeSlice? Duration => _activeMediaCue?.MediaAction?.DisplayDuration;
    /// <summary>
    /// The metadata size wins. Non-file drawing media fall back to the drawing's natural size, and
    /// anything else is zero.
    /// </summary>
    public Vector2<int> Size => Metadata?.Size ?? (Media as IDrawMedia)?.Drawing.NaturalSize ?? default;
    public double FPS => Metadata?.FPS ?? 0;
    public bool IsHdrContent => Metadata?.IsHdrContent ?? false;
    public GammaVariant GammaVariant => Metadata?.GammaVariant ?? default;

    public ILiveVideoInputCollection AvailableVideoInputs => OutputVault.AvailableLiveVideoInputs!;

    public LiveVideoInput? VideoInput
    {
        get => LiveVideo?.LiveVideo.Input;
        set
        {
            if (LiveVideo is not { } live) return;
            live.LiveVideo.Input = value;
            OnPropertyChanged(nameof(VideoInput));
            // The colour is read through the input, so it changes along with it.
            OnPropertyChanged(nameof(DisplayColor));
        }
    }

    public System.Windows.Media.Color DisplayColor
    {
        get => VideoInput?.DisplayColor ?? default;
        set
        {
            if (VideoInput is not { } input) return;
            input.DisplayColor = value;
            OnPropertyChanged(nameof(DisplayColor));
        }
    }

    public ICommand UpdateMediaCommand { get; }
    public ICommand ShowFileCommand { get; }
    public ICommand<string> RenameMediaCommand { get; }
    public ICommand SetToCurrentFrameCommand { get; }
    public ICommand OpenVideoInputSetupCommand { get; }

    public event Action<LiveVideoInput>? OpenVideoInputSetup;

    /// <summary>Points the inspected file media at another file of the same kind.</summary>
    private void UpdateMedia()
    {
        if (FileMedia is not { } media) return;
        // The filter follows the media type, and the video filter is built around the current file
        // name.
        OpenFileDialog dialog = new()
        {
            Filter = MediaType switch
            {
                MediaType.Image => FileFilters.ImageFilter,
                MediaType.Video => FileFilters.RelinkVideoFilter(media.SourceFile.Filename),
                MediaType.Audio => FileFilters.AudioFilter,
                _ => string.Empty
            }
        };
        if (dialog.ShowDialog() == true)
        {
            media.UpdateSource(true, new RelativePath(dialog.FileName), true);
            // The relinked file can change every metadata value, so all properties are raised.
            OnPropertyChanged(string.Empty);
        }
    }

    private void ShowFile()
    {
        // Explorer's /select switch opens the folder with the file highlighted, and the path is
        // quoted so that spaces survive.
        if (FilePath is { } path)
            Process.Start(new ProcessStartInfo("explorer.exe", $"/select,\"{path}\"") { UseShellExecute = true });
    }
}
