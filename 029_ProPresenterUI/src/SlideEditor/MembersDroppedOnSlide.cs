using ProPresenter.DO.Cues;

using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace ProPresenter.UI.SlideEditor
{
	/// <summary>
	/// set of cues dragged from the a playlist to dropped onto a slide
	/// </summary>
	public record MembersDroppedOnSlide(SlideCue SlideCue, IReadOnlyList<MediaCue> Members);
}
