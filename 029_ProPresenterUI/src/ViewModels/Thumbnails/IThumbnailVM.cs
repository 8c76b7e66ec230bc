/*
 * Declares the thumbnail view model, which adds a media overlay to the thumbnail and uniform view
 * source contracts, plus enums for overlay kinds and for the origins of invalid media.
 */
using System.ComponentModel;

using ProPresenter.DO.PanelSourcing;


namespace ProPresenter.UI.ViewModels.Thumbnails
{public interface IThumbnailVM : IThumbnailSource, INotifyPropertyChanged, IUniformViewSource
{public IMediaOverlayVM MediaOverlayVM { get; }}

public enum OverlayType
{CenterClickable,MissingIconWithScrim,Basic,None,MouseOnly,}

public enum InvalidMediaType{Unknown,Local,Remote,Device,Stream,Text,}}
