/*
 * Describes the inspector for one custom slide within a presentation. It covers the slide's action
 * labels, hotkey, enabled state, graphic and video input media actions, overlay view model and
 * chord chart. It also holds commands to add, remove, choose or locate those items. Presentation
 * and SelectedSlide are settable, so a host can point the inspector at a slide. It does not extend
 * INotifyPropertyChanged, unlike most interfaces alongside it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows;
using System.IO;

using ProPresenter.UI.ViewModels.Thumbnails;
using ProPresenter.DO.Presentation;
using ProPresenter.Controller;
using ProPresenter.UI.Commands;
using ProPresenter.UI.Controls;
using ProPresenter.Rendering;
using ProPresenter.DO.Media;
using ProPresenter.DO.Actions;
using Pro.SerializationInterop;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Common;
using Pro.UI;
using Pro.Localization;
using Pro.Common.Components;
using Pro.Reporting;
using Pro.UI.Components;
using Pro.DO.Label;
using ProPresenter.DO.Slide.Custom;
using StackPanel = System.Windows.Controls.StackPanel;
using ListBox = System.Windows.Controls.ListBox;
using Panel = System.Windows.Controls.Panel;
using ProPresenter.DO.LiveVideo;

namespace ProPresenter.UI.ViewModels.Editor;

public interface ISlideInspectorVM
{
    CustomPresentation Presentation { get; set; }
    CustomSlide SelectedSlide { get; set; }
    
    
    IEnumerable<ActionLabel> ActionLabels { get; }
    Key Hotkey { get; set; }
    bool ItemEnabled { get; set; }
    
    /// <summary>
    /// Each Present flag sits beside the MediaAction it refers to, so a view can test the flag
    /// before binding to that action.
    /// </summary>
    bool GraphicMediaActionPresent { get; }
    MediaAction GraphicMediaAction { get; }
    bool VideoInputMediaActionPresent { get; }
    MediaAction VideoInputMediaAction { get; }
    ActionLabel SelectedLabel { get; set; }

    IMediaOverlayVM OverlayVM { get; }

    ICommand ChangeChordChartCommand { get; }
    ICommand RemoveChordChartCommand { get; }
    /// <summary>
    /// Carries the LiveVideoInput to configure; OpenLiveVideoSetupCommand is the command declared
    /// alongside it.
    /// </summary>
    event Action<LiveVideoInput> OpenLiveVideoSetup;
    ICommand<ColorPair> SlideColorChangedCommand { get; }
    ICommand<FileInfo> DropChordChartCommand { get; }
    ICommand ShowInFileExplorerCommand { get; }
    ICommand ShowCordChartInFileExplorerCommand { get; }
    ICommand ChooseGraphicMediaFileCommand { get; }
    ICommand OpenLiveVideoSetupCommand { get; }
    ICommand AddMediaActionCommand { get; }
    ICommand RemoveMediaActionCommand { get; }
    ICommand AddVideoInputActionCommand { get; }
    ICommand RemoveVideoInputActionCommand { get; }
    ILiveVideoInputCollection AvailableInputs { get; }
    bool IgnoreBackgroundColors { get; }
}
