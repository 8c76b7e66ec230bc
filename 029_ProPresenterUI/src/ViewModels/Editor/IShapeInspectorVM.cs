/*
 * Declares what a shape inspector view model exposes to the editor view. It covers geometry,
 * opacity, feathering, flip and lock values, fill, stroke and shadow settings, visibility flags,
 * device and media collections, and commands for z-order, alignment, distribution, fills and
 * unlocking. Because it derives from INotifyPropertyChanged, bound controls can be told when these
 * values change. Settable members are the values the inspector edits, and get-only members are
 * only read by the view. SelectedSlide is settable, so a host can point the inspector at a slide,
 * and visibility and fill linking are exposed as separate nested view models.
 */
using ProPresenter.DO;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Strokes;
using ProPresenter.DO.Cues;
using Pro.Common.Mathematics;
using Pro.UI.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using Pro.ssAPI.Devices;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IShapeInspectorVM : INotifyPropertyChanged
{
    /// <summary>
    /// Both link view models have only getters, so callers cannot swap them out through this
    /// interface.
    /// </summary>
    IVisibilityLinkVM VisibilityLinkVM { get; }
    IFillLinkVM FillLinkVM { get; }
    EditMode EditMode { get; set; }

    CustomSlide SelectedSlide { get; set; }

    bool CanElementArrange { get; }
    string ElementName { get; set; }
    Angle<double> Rotation { get; set; }
    double Opacity { get; set; }
    double FeatherRadius { get; set; }
    double Left { get; set; }
    double Top { get; set; }
    double Width { get; set; }
    double Height { get; set; }
    bool FeatherEnabled { get; set; }
    bool IsLocked { get; set; }
    /// <summary>
    /// IsAspectRatioLocked and IsLockEnabled are get-only, unlike IsLocked, so this interface
    /// offers no way to change them.
    /// </summary>
    bool IsAspectRatioLocked { get; }
    bool FlipHorizontally { get; set; }
    bool FlipVertically { get; set; }
    bool IsLockEnabled { get; }
    bool IsFillVisible { get; }
    bool IsStrokeVisible { get; set; }
    bool IsShadowVisible { get; set; }
    bool IsFillOptionVisible { get; }
    bool ShowFullInspector { get; }
    bool ShowStroke { get; }
    bool ShowShadow { get; }
    bool ShowFeatheringOption { get; }
    bool ShowVisibility { get; }

    FillType FillType { get; set; }
    IEnumerable<FillType> AvailableFillTypes { get; }
    StrokeStyle StrokeStyle { get; set; }
    Color StrokeColor { get; set; }
    double StrokeThickness { get; set; }
    ShadowType ShadowType { get; set; }
    VideoInputDeviceCollection AvailableVideoInputs { get; }
    AudioInputDeviceCollection AvailableAudioInputs { get; }
    ILiveVideoInputCollection AvailableInputs { get; }
    IEnumerable<MediaCue> SelectedMedia { get; }
    /// <summary>
    /// Fill and Shadow are typed as object, so a consumer such as a data template must check the
    /// runtime type before using them.
    /// </summary>
    object Fill { get; }
    object Shadow { get; }
    bool ShowBackgroundEffects { get; }

    /// <summary>
    /// Carries the LiveVideoInput to set up; outside code can only attach or detach handlers, since
    /// an interface event cannot be raised from outside.
    /// </summary>
    event Action<LiveVideoInput> OpenLiveVideoSetup;

    /// <summary>
    /// Typed commands receive their generic argument as the parameter, for example a
    /// ZOrderDirection for reordering or the SlideElementBase passed to UnlockCommand.
    /// </summary>
    ICommand<ZOrderDirection> ChangeZOrderCommand { get; }
    ICommand<AlignmentType> AlignCommand { get; }
    ICommand<DistributionType> DistributeCommand { get; }
    ICommand SwapGradientColorsCommand { get; }
    ICommand CreateMediaFillCommand { get; }
    ICommand ShowInFileExplorerCommand { get; }
    ICommand OpenSetupCommand { get; }
    ICommand HideCommand { get; }
    ICommand UnlockAllCommand { get; }
    ICommand<SlideElementBase> UnlockCommand { get; }
    ICommand<FillType> UpdateFillCommand { get; }
}
