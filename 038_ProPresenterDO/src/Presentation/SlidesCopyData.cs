/*
 * Holds one group's worth of copied slides with its label, whether a new group should be made, and
 * the arrangement and copy source it came from. All values are fixed at construction; Clone
 * duplicates the label and slides while passing the identifiers and name through unchanged.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Label;

using ProPresenter.DO.Cues;

using System;
using System.Collections.Generic;

namespace ProPresenter.DO.Presentation;

public class SlidesCopyData : ICloneable<SlidesCopyData>
{
	public GroupLabel                 Label                  { get; }
	public IEnumerable<SlideCue>      Slides                 { get; }
	public bool                       CreateGroup            { get; }
	public Guid?                      ArrangementID          { get; }
	public string?                    ArrangementName        { get; }
	public ICopyPresentationIdentifier? SourceCopyIdentifier { get; }

	public SlidesCopyData(GroupLabel? label, IEnumerable<SlideCue> slides, bool createGroup, Guid? arrangementID = null, string? arrangementName = null, ICopyPresentationIdentifier? sourceCopyIdentifier = null)
	{
		Label                = label;
		Slides               = slides;
		CreateGroup          = createGroup;
		ArrangementID        = arrangementID;
		// A missing arrangement name is stored as an empty string, so ArrangementName is never
		// null.
		ArrangementName      = arrangementName ?? string.Empty;
		SourceCopyIdentifier = sourceCopyIdentifier;
	}

	/// <summary>
	/// The label is cloned only when present, and the slides are duplicated through CloneItems.
	/// </summary>
	public SlidesCopyData Clone() => new(Label?.Clone(), Slides.CloneItems(), CreateGroup, ArrangementID, ArrangementName, SourceCopyIdentifier);
}
