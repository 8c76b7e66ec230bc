/*
 * Gathers what a slide inspector binds to for one CustomSlide within a CustomPresentation: the
 * slide's hotkey, enabled state, a selected label drawn from ActionLabels, an overlay contract and
 * two optional media actions. The graphic and video-input media actions are each exposed as a bool
 * Present flag next to a read-only MediaAction; with no setters, changes to them come through the
 * add, remove and choose-file commands. Chord-chart handling spans change, remove, drop-a-FileInfo
 * and show-in-explorer commands. The OpenLiveVideoSetup event carries a LiveVideoInput to its
 * subscribers, alongside the command of the same name.
 */
namespace ProPresenter.UI.ViewModels
{
    using Commands;
    using DO.Actions;
    using DO.LiveVideo;
    using DO.Slide.Custom;
    using System;
    using System.Collections.Generic;
    using Pro.DO.Label;
    using Pro.UI.Components;
    using DO.Presentation;
    using System.IO;
    using System.Windows.Input;
    using System.Windows.Media;
    using Thumbnails;

    /// <summary>
    /// No INotifyPropertyChanged is declared here. Presentation, SelectedSlide, Hotkey, ItemEnabled
    /// and SelectedLabel are settable for two-way binding, while ActionLabels, both media actions
    /// and OverlayVM are read-only and can't be replaced through this contract.
    /// SlideColorChangedCommand takes a Color, so a color change comes in as a command parameter
    /// rather than a property.
    /// </summary>
    public interface ISlideInspectorVM
    {
        /// <inheritdoc cref="SlideInspectorVM.Presentation"/>
        CustomPresentation Presentation { get; set; }

        /// <inheritdoc cref="SlideInspectorVM.SelectedSlide"/>
        CustomSlide SelectedSlide { get; set; }

        /// <inheritdoc cref="SlideInspectorVM.ActionLabels"/>
        IEnumerable<ActionLabel> ActionLabels { get; }

        /// <inheritdoc cref="SlideInspectorVM.Hotkey"/>
        Key Hotkey { get; set; }

        /// <inheritdoc cref="SlideInspectorVM.ItemEnabled"/>
        bool ItemEnabled { get; set; }

        /// <inheritdoc cref="SlideInspectorVM.GraphicMediaActionPresent"/>
        bool GraphicMediaActionPresent { get; }

        /// <inheritdoc cref="SlideInspectorVM.GraphicMediaAction"/>
        MediaAction GraphicMediaAction { get; }

        /// <inheritdoc cref="SlideInspectorVM.VideoInputMediaActionPresent"/>
        bool VideoInputMediaActionPresent { get; }

        /// <inheritdoc cref="SlideInspectorVM.VideoInputMediaAction"/>
        MediaAction VideoInputMediaAction { get; }

        /// <inheritdoc cref="SlideInspectorVM.SelectedLabel"/>
        ActionLabel SelectedLabel { get; set; }

        /// <inheritdoc cref="SlideInspectorVM.OverlayVM"/>
        IMediaOverlayVM OverlayVM { get; }

        /// <inheritdoc cref="SlideInspectorVM.ChangeChordChartCommand"/>
        ICommand ChangeChordChartCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.RemoveChordChartCommand"/>
        ICommand RemoveChordChartCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.SlideColorChangedCommand"/>
        ICommand<Color> SlideColorChangedCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.DropChordChartCommand"/>
        ICommand<FileInfo> DropChordChartCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.ShowInFileExplorerCommand"/>
        ICommand ShowInFileExplorerCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.ShowCordChartInFileExplorerCommand"/>
        ICommand ShowCordChartInFileExplorerCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.ChooseGraphicMediaFileCommand"/>
        ICommand ChooseGraphicMediaFileCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.OpenLiveVideoSetupCommand"/>
        ICommand OpenLiveVideoSetupCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.AddMediaActionCommand"/>
        ICommand AddMediaActionCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.RemoveMediaActionCommand"/>
        ICommand RemoveMediaActionCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.AddVideoInputActionCommand"/>
        ICommand AddVideoInputActionCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.RemoveVideoInputActionCommand"/>
        ICommand RemoveVideoInputActionCommand { get; }

        /// <inheritdoc cref="SlideInspectorVM.OpenLiveVideoSetup"/>
        event Action<LiveVideoInput> OpenLiveVideoSetup;
    }
}
