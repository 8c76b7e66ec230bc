/*
 * Describes the contract for the shape inspector view model. It covers a slide element's geometry,
 * rotation, opacity, feathering, flip and lock state, along with its fill, stroke and shadow
 * settings. Read-only Show and Is flags tell the view which sections to display, and commands
 * handle z-order, alignment, distribution, fill changes and unlocking. Live video setup is
 * requested through an event.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Mathematics;
using Pro.ssAPI.Devices;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Strokes;

namespace ProPresenter.UI.ViewModels
{
    public interface IShapeInspectorVM : INotifyPropertyChanged
    {
        IVisibilityLinkVM VisibilityLinkVM { get; }
        IFillLinkVM FillLinkVM { get; }
        EditMode EditMode { get; set; }
        CustomSlide? SelectedSlide { get; set; }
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
        /// Read-only here, unlike IsLocked, so callers cannot toggle aspect-ratio locking through
        /// this contract.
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
        /// <summary>
        /// Lists fill types on offer; nothing in the contract forces FillType to be one of them.
        /// </summary>
        System.Collections.Generic.IEnumerable<FillType> AvailableFillTypes { get; }
        StrokeStyle StrokeStyle { get; set; }
        System.Windows.Media.Color StrokeColor { get; set; }
        double StrokeThickness { get; set; }
        ShadowType ShadowType { get; set; }
        VideoInputDeviceCollection AvailableVideoInputs { get; }
        AudioInputDeviceCollection AvailableAudioInputs { get; }
        LiveVideoInputCollection AvailableInputs { get; }
        System.Collections.Generic.IEnumerable<MediaCue> SelectedMedia { get; }
        /// <summary>
        /// Fill and Shadow are typed as object, so a consumer must check the runtime type before
        /// treating either as a specific fill or shadow.
        /// </summary>
        object Fill { get; }
        object Shadow { get; }
        bool ShowBackgroundEffects { get; }

        ICommand<ZOrderDirection> ChangeZOrderCommand { get; }
        ICommand<AlignmentType> AlignCommand { get; }
        ICommand<DistributionType> DistributeCommand { get; }
        ICommand SwapGradientColorsCommand { get; }
        ICommand CreateMediaFillCommand { get; }
        ICommand ShowInFileExplorerCommand { get; }
        ICommand OpenSetupCommand { get; }
        ICommand HideCommand { get; }
        ICommand UnlockAllCommand { get; }
        /// <summary>
        /// Takes the element to unlock as its parameter, while UnlockAllCommand takes none.
        /// </summary>
        ICommand<SlideElementBase> UnlockCommand { get; }
        ICommand<FillType> UpdateFillCommand { get; }

        /// <summary>
        /// Raised with the live video input whose setup should open; it is declared nullable, so
        /// raising code must allow for no subscribers.
        /// </summary>
        event Action<LiveVideoInput>? OpenLiveVideoSetup;
    }
}
