/*
 * Describes one cue as it sits in an arrangement: its colors, label, group membership and
 * head/tail place in that group, build count and position, scaling, scrim items, an optional live
 * video input and the SlideCue it comes from. Only BuildPosition, Index, Name and ShowGroupLabel
 * can be set; every other member is read-only. Group, GroupLabel and Source may be null.
 */
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.DO.Label;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using Pro.ssAPI;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.DO.Arrangements
{
	public interface IArrangedCue
	{
		Color BackgroundColor { get; }
		int BuildCount { get; }
		int BuildPosition { get; set; }
		bool CanRename { get; }
		TimeSlice Duration { get; }
		CueGroup? Group { get; }
		GroupLabel? GroupLabel { get; }
		int Index { get; set; }
		bool IsEnabled { get; }
		bool IsGroupHead { get; }
		bool IsGroupTail { get; }
		bool IsValid { get; }
		Color LabelColor { get; }
		Brush LabelForeground { get; }
		string? LabelName { get; }
		LiveVideoInput? LiveVideoInput { get; }
		string? Name { get; set; }
		ScaleAlignment ScaleAlignment { get; }
		ScaleBehavior ScaleBehavior { get; }
		IEnumerable<IScrimSource> ScrimItems { get; }
		bool ShowGroupLabel { get; set; }
		bool ShowIndex { get; }
		SlideCue? Source { get; }

		/// <summary>
		/// Takes a WPF Key and reports whether this cue answers to it.
		/// </summary>
		bool HasHotkey(Key key);
	}
}
