/*
 * Everything a thumbnail view reads to draw one item: name, enabled, validity and pending-media
 * state, background, live video input, label and group label display, index, scrims, build count
 * and position, and scale settings. The aspect ratio comes from IUniformViewSource, and
 * VisualInvalidated is a signal separate from PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using Pro.DO.Label;
using Pro.DO.NDI;
using Pro.ssAPI;
using ProPresenter.DO.LiveVideo;

namespace ProPresenter.DO.PanelSourcing;

public interface IThumbnailSource : INotifyPropertyChanged, IUniformViewSource {

	string Name { get; set; }
	bool IsEnabled { get; }
	bool IsValid { get; }
	bool IsMediaPending { get; }
	Color BackgroundColor { get; }
	LiveVideoInput LiveVideoInput { get; }
	string LabelName { get; }
	Color LabelColor { get; }
	Brush LabelForeground { get; }
	GroupLabel GroupLabel { get; }
	bool ShowGroupLabel { get; }
	bool ShowIndex { get; }
	int Index { get; }
	IEnumerable<IScrimSource> ScrimItems { get; }
	int BuildCount { get; }
	int BuildPosition { get; }
	ScaleBehavior ScaleBehavior { get; }
	ScaleAlignment ScaleAlignment { get; }
	bool CanRename { get; }
	event Action VisualInvalidated;
}
